using System;

namespace Comm
{
    /// <summary>
    /// Connection settings of FtpComm
    /// </summary>
    public class FtpCommConfigure
    {
        /// <summary>FTP server host name or IP address</summary>
        public String Host = "";
        /// <summary>FTP server port</summary>
        public int Port = 21;
        /// <summary>login user</summary>
        public String User = "";
        /// <summary>login password</summary>
        public String Password = "";
    }
}
