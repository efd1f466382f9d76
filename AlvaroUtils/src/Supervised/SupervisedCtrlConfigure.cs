namespace Alvaro.Utils.Supervised
{
	/// <summary>
	/// 監視用コンフィグしクラス
	/// </summary>
	public class SupervisedCtrlConfigure
	{
		/// <summary>1度だけ検索か</summary>
		public bool sendOnce;
		/// <summary>検索間隔</summary>
		public int sendInterval;
		/// <summary>リトライ回数</summary>
		public int retryCount;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SupervisedCtrlConfigure()
		{
			sendOnce = false;
			sendInterval = 10;
			retryCount = 3;
		}
	}
}
