/*
 * Watches a set of IP addresses by pinging each one on a repeating timer and raising success or
 * failure events. The timer handler stops the timer, starts one thread per watched address, and
 * restarts the timer unless sendOnce is set. Each thread updates ErrCount in its own entry to
 * count consecutive failures, and the failure event fires only once retryCount failures have
 * accumulated. Both events are raised on those worker threads, not on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;
using System.Net.NetworkInformation;

namespace Alvaro
{
	// 監視データ用
	internal class SupervisedCtrlData
	{
		// IPアドレス
		public IPAddress IpAddr;
		// エラーカウンタ
		public int ErrCount;

		// 初期化
		public SupervisedCtrlData()
		{
			IpAddr = null;
			// ErrCount counts consecutive failed pings. It goes back to 0 on a success or when a
			// failure event is raised.
			ErrCount = 0;
		}

		// 初期化
		public SupervisedCtrlData(IPAddress ipAddr)
		{
			IpAddr = ipAddr;
			ErrCount = 0;
		}
	} // SupervisedCtrlDataClass
}

namespace Alvaro.Utils
{
    /// <summary>
    /// 接続切断のイベント
    /// </summary>
    public class ConnectionFailedEvent : EventArgs
    {
        /// <summary>
        /// 接続に失敗したIPアドレス
        /// </summary>
        public String FailedIPAddress;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// </remarks>
        public ConnectionFailedEvent(string ip)
        {
            FailedIPAddress = ip;
        }
    }
    /// <summary>
    /// 接続成功のイベント
    /// </summary>
    public class ConnectionSuccessEvent : EventArgs
    {
        /// <summary>
        /// 接続に成功したIPアドレス
        /// </summary>
        public String SuccessIPAddress;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// </remarks>
        public ConnectionSuccessEvent(string ip)
        {
            SuccessIPAddress = ip;
        }
    }
}

namespace Alvaro.Utils.Supervised
{
	/// <summary>
	/// 監視タイマークラス
	/// </summary>
	public class SupervisedCtrl
	{
		#region 公開変数

		/// <summary>接続失敗イベントハンドル</summary>
		public delegate void ConnectionFailedEventHandler(object sender, ConnectionFailedEvent e);
		/// <summary>接続成功イベントハンドル</summary>
		public delegate void ConnectionSuccessEventHandler(object sender, ConnectionSuccessEvent e);
		#endregion


		#region DLLイベント関数の定義
		/// <summary>
		/// 接続失敗イベント
		/// </summary>
		/// <remarks>
		/// 接続失敗時に返ってくるイベント
		/// </remarks>
		public event ConnectionFailedEventHandler ConnectionFailed;

		/// <summary>
		/// 接続成功イベント
		/// </summary>
		/// <remarks>
		/// 接続成功時に返ってくるイベント
		/// </remarks>
		public event ConnectionSuccessEventHandler ConnectionSuccess;

		#endregion
		#region 内部定数

		/// <summary>PINGタイムアウト秒</summary>
		private const int PING_TIMEOUT_SEC = 1;	// 1秒
		/// <summary>PING送信文字"aaaaa"</summary>
		private const string PING_MESSAGE = "aaaaa";
		#endregion

		#region 内部変数
		/// <summary>コンフィグ</summary>
		private SupervisedCtrlConfigure _config;
		/// <summary>監視対象の情報</summary>
		private List<SupervisedCtrlData> _dataList;
		// 使うタイマー
		private System.Timers.Timer _timer;

		#endregion

		#region 公開メソッド

		/// <summary>
		/// 監視用クラスの初期化
		/// </summary>
		/// <param name="conf">監視用設定</param>
		/// <remarks>
		/// </remarks>
		public SupervisedCtrl(SupervisedCtrlConfigure conf)
		{
			_config = conf;
			_dataList = new List<SupervisedCtrlData>();
			// Listの初期化
			_dataList.Clear();

			// タイマー初期化
			_timer = new System.Timers.Timer(_config.sendInterval*1000);
			// sendInterval is in seconds and is multiplied into milliseconds here, so the default
			// of 10 gives 10000 ms. OnTimerEvent stops and restarts the timer itself, so no new
			// tick starts while a tick's threads are being started.
			_timer.AutoReset = true;
			_timer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
		}

		// 定周期のイベント
		private void OnTimerEvent(object source, ElapsedEventArgs e)
		{
			// 一旦停止
			_timer.Stop();

			// ping送信
			PingCheck();

			// sendOnceじゃなかったら再度送信させる
			if (!_config.sendOnce)
			{
				// With sendOnce set, the timer stays stopped after the first tick until Start is
				// called again.
				_timer.Start();
			}
		}

		/// <summary>
		/// タイマーをスタートさせる
		/// </summary>
		public void Start()
		{
			_timer.Start();
		}

		/// <summary>
		/// タイマーをスタートさせる
		/// </summary>
		/// <param name="ipAddr">追加するIPアドレス</param>
		public void Start(System.Net.IPAddress ipAddr)
		{
			// The address is added before starting, so the first tick already includes it.
			// Exceptions from starting the timer are swallowed.
			Add(ipAddr);

			try
			{
				_timer.Start();
			}
            catch(Exception ex)
			{
			}
		}

	    /// <summary>
	    /// タイマーをストップさせる
	    /// </summary>
	    public void Stop()
	    {
	        _timer.Stop();
	    }

	    /// <summary>
	    /// 監視対象にするIPアドレスを追加する
	    /// </summary>
	    /// <param name="ipAddr">追加するIPアドレス</param>
	    /// <remarks>
	    /// </remarks>
	    public void Add(System.Net.IPAddress ipAddr)
		{
			lock (_dataList)
			{
				// IPアドレスがリストに入っているかチェックする
				foreach (SupervisedCtrlData data in _dataList)
				{
					// object.Equals compares IPAddress values, so the same address given as a
					// different instance counts as a duplicate and is not added twice.
					if (object.Equals(data.IpAddr, ipAddr))
					{
						return;
					}
				}

				// 監視用リストに登録する
				_dataList.Add(new SupervisedCtrlData(ipAddr));
			}
		}

		/// <summary>
		/// 監視対象にするIPアドレスを削除する
		/// </summary>
		/// <param name="ipAddr">削除するIPアドレス</param>
		/// <remarks>
		/// </remarks>
		public void Delete(System.Net.IPAddress ipAddr)
		{
			lock (_dataList)
			{
				// IPアドレスがリストに入っているかチェックする
				foreach (SupervisedCtrlData data in _dataList)
				{
					if (object.Equals(data.IpAddr, ipAddr))
					{
						// 監視用リストから削除する
						_dataList.Remove(data);
						// Returning right after Remove keeps the foreach from moving on over the
						// changed list, which would throw.
						return;
					}
				}
			}
		}
		#endregion

		#region 内部関数

		// Ping送信
		private void PingCheck()
		{
			// たまのエラーのため、Listの数を参考にする
			if (_dataList.Count <= 0)
				return;

			// 通信開始
            try
            {
                Thread clientThread;
                // The list is locked while the threads are started, so Add and Delete cannot
                // change it mid-loop. The threads keep running after the lock is released and are
                // not joined.
                lock (_dataList)
                {
                    foreach (SupervisedCtrlData data in _dataList)
                    {
                        clientThread = new Thread(new ParameterizedThreadStart(PingSend));
                        clientThread.Start(data);
                    }
                }
            }
            catch(SupervisedMissingException e)
            {
            }
		}

		// Ping送信
		private void PingSend(object data)
		{
			SupervisedCtrlData ctrlData = data as SupervisedCtrlData;
			PingReply reply = null;
			using (Ping ping = new Ping())
			{
				try
				{
					// The timeout is a fixed 1000 ms, and the payload is the five ASCII bytes of
					// PING_MESSAGE. A caught exception leaves reply null, and the check below
					// counts that as a failure.
					reply = ping.Send(ctrlData.IpAddr, 1000, Encoding.ASCII.GetBytes(PING_MESSAGE));
				}
				catch (PingException)
				{
				}
				catch (SocketException)
				{
					// Mono throws the socket error unwrapped
				}
			}

			// 失敗した場合はエラーカウント増やす (a ping that throws fails too)
			if (reply == null || reply.Status != IPStatus.Success)
			{
				ctrlData.ErrCount++;

				// エラーカウントが指定値を超えていた場合は接続エラーとみなす
				if (ctrlData.ErrCount >= _config.retryCount)
				{
					// Example with retryCount 3: failures 1 and 2 only count up, and the third
					// raises ConnectionFailed and resets the count to 0. A host that stays down
					// therefore raises the event again every third tick.
					ctrlData.ErrCount = 0;
					OnConnectionFailed(new ConnectionFailedEvent(ctrlData.IpAddr.ToString()));
				}
			}
			else
			{
				ctrlData.ErrCount = 0;
				// A success resets the count and raises ConnectionSuccess on every successful
				// ping, not only on recovery.
				OnConnectionSuccess(new ConnectionSuccessEvent(ctrlData.IpAddr.ToString()));
			}
		}

		// 接続エラーメッセージを発行する
		protected virtual void OnConnectionFailed(ConnectionFailedEvent e)
		{
			// Handlers run on the ping thread, and exceptions they throw are not caught here.
			if (ConnectionFailed != null)
				ConnectionFailed(this, e);
		}

		// 接続成功メッセージを発行する
		protected virtual void OnConnectionSuccess(ConnectionSuccessEvent e)
		{
			if (ConnectionSuccess != null)
				ConnectionSuccess(this, e);
		}
		#endregion
	}
}
