using System;
using System.Net;

namespace Alvaro.Utils.Supervised
{
	/// <summary>
	/// Supervisedの対象以下が存在しない時のエラー
	/// </summary>
	/// <remarks>
	/// 対象リストがなければthrowする
	/// </remarks>
	public class SupervisedMissingException : Exception
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		/// <remarks>
		/// 基本そのまま返す
		/// </remarks>
		public SupervisedMissingException() : base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報のみ有）
		/// </summary>
		/// <param name="ipAddr">設定情報</param>
		/// <remarks>
		/// ipAddrがなかった場合のExceptionを返す
		/// </remarks>
		public SupervisedMissingException(IPAddress ipAddr) :
            base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報とIPアドレス）
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="ipAddr">IPアドレス情報</param>
		/// <remarks>
		/// コードを1つだけ指定してあるコンストラクタ
		/// </remarks>
		public SupervisedMissingException(string message, IPAddress ipAddr) : 
            base(message)
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報とIPアドレス）
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="ipAddr">IPアドレス情報</param>
		/// <param name="inner">Exception型の詳細内部エラー</param>
		/// <remarks>
		/// 全ての設定を行えるコンストラクタ
		/// </remarks>
		public SupervisedMissingException(string message, IPAddress ipAddr, Exception inner) : 
            base(message, inner)
		{
		}
	}

	/// <summary>
	/// Supervisedのパラメータエラー
	/// </summary>
	/// <remarks>
	/// パラメータなしの場合はthrowする
	/// </remarks>
	public class SupervisedConfigureErrorException : Exception
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		/// <remarks>
		/// 基本そのまま返す
		/// </remarks>
		public SupervisedConfigureErrorException() : 
            base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報のみ有）
		/// </summary>
		/// <param name="config">設定情報</param>
		/// <remarks>
		/// リソースエラーのExceptionを返す
		/// </remarks>
		public SupervisedConfigureErrorException(SupervisedCtrlConfigure config) : 
            base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報と設定情報）
		/// </summary>
		/// <param name="config">設定情報</param>
		/// <param name="message">エラーメッセージ</param>
		/// <remarks>
		/// 送信エラーの詳しいErrExceptionを返す
		/// </remarks>
		public SupervisedConfigureErrorException(string message, SupervisedCtrlConfigure config) :
            base(message)
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報と設定情報）
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="config">設定情報</param>
		/// <param name="inner">Exception型の詳細内部エラー</param>
		/// <remarks>
		/// 詳しいErrExceptionを返す
		/// </remarks>
		public SupervisedConfigureErrorException(string message, SupervisedCtrlConfigure config, Exception inner) :
            base(message, inner)
		{
		}
	}

	/// <summary>
	/// Supervisedの対象以下が存在しない時のエラー
	/// </summary>
	/// <remarks>
	/// 変数がなければthrowする
	/// </remarks>
	public class SupervisedIPAddressErrorException : Exception
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		/// <remarks>
		/// 基本そのまま返す
		/// </remarks>
		public SupervisedIPAddressErrorException() : 
            base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報のみ有）
		/// </summary>
		/// <param name="ipAddr">設定情報</param>
		/// <remarks>
		/// ipAddrがなかった場合のExceptionを返す
		/// </remarks>
		public SupervisedIPAddressErrorException(IPAddress ipAddr) :
            base()
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報とIPアドレス）
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="ipAddr">IPアドレス情報</param>
		/// <remarks>
		/// コードを1つだけ指定してあるコンストラクタ
		/// </remarks>
		public SupervisedIPAddressErrorException(string message, IPAddress ipAddr) : 
            base(message)
		{
		}

		/// <summary>
		/// コンストラクタ（エラー情報とIPアドレス）
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		/// <param name="ipAddr">IPアドレス情報</param>
		/// <param name="inner">Exception型の詳細内部エラー</param>
		/// <remarks>
		/// 全ての設定を行えるコンストラクタ
		/// </remarks>
		public SupervisedIPAddressErrorException(string message, IPAddress ipAddr, Exception inner) : 
            base(message, inner)
		{
		}
	}

}
