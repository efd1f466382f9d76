using System;
using System.Net;
using System.Net.Sockets;

namespace Alvaro.Utils.InputCheck
{
	public static class CheckAddress
	{
		/// <summary>
		/// IP 주소가 아닌 경우 처리
		/// </summary>
		/// <param name="ip">IP 주소</param>
		/// <returns>IP 주소가 유효하면 true / 아니면 false</returns>
		public static  bool IsIPAddress(string ip)
		{
			try
			{
				string[] ipTmp = ip.Split('.');
				if(ipTmp.Length != 4) return false;

				System.Net.IPAddress byteIP = IPAddress.Parse(ip);
			}
			catch
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// ブロードキャスト or ネットワークアドレスかどうかを調べる
		/// </summary>
		/// <param name="addr"></param>
		/// <returns></returns>
		public static bool IsBroadcsatOrNetworkAddr(IPAddress addr)
		{
			Byte[] b = addr.GetAddressBytes();

			if( b[3] == 0 || b[3] == 255 ){
				return true;
			}

			return false;
		}


		/// <summary>
		/// マルチキャストアドレスかどうかを調べる
		/// </summary>
		/// <param name="ip"></param>
		/// <returns></returns>
		public static bool IsMulticastAddr(IPAddress ip)
		{
			Byte[] b = ip.GetAddressBytes();

			// 先頭ビット 1110
			if ( ( b[0] & 0xF0 ) == 0xE0 )
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// サブネットマスクを確認する
		/// </summary>
		/// <param name="ip">調査するサブネットマスクIPアドレス</param>
		/// <returns></returns>
		public static bool CheckSubnetMask(string ip)
		{
			try
			{
				// 未入力なら致命的なエラー
				if (ip == "")
				{
					return false;
				}

				try
				{
					// IP アドレスじゃない
					if (!IsIPAddress(ip))
					{
						return false;
					}

					// 1 を超えたらエラーフラグ設定
					bool bErr = false;

					// IP アドレスを取得
					System.Net.IPAddress byteIP = IPAddress.Parse(ip);
					byte[] b = byteIP.GetAddressBytes();

					// 255.255.255.255 はダメ
					if (b[3] == 255)
					{
						return false;
					}

					// 1 or 0 以外がきたらエラー
					foreach (Byte addr in b)
					{
						if (byteIP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
						{
							for (int i = 7; i >= 0; i--)
							{
								Byte bTmp = (Byte)(addr >> i);
								if ((bTmp & 0x01) == 1)
								{
									if (bErr)
									{
										return false;
									}
								}
								else
								{
									bErr = true;
								}
							}
						}
					}
				}
				catch
				{
					return false;
				}

				return true;
			}
			catch
			{
				return false;
			}
		}
	}



}
