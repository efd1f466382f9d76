/*
 * Downloads one file from an FTP server to a local path, using the host, port and credentials from
 * a configuration object that can be replaced through Config between calls.
 */
using System;
using System.IO;
using System.Net;

namespace Comm
{
    public class FtpComm
    {
        private FtpCommConfigure _config;
        public FtpCommConfigure Config
        {
            get
            {
                return _config;
            }
            set
            {
                _config = value;
            }
        }

        public FtpComm(FtpCommConfigure config)
        {
            Config = config;
        }

        public void GetFile(String remote_path, String local_path)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(
                new UriBuilder("ftp", Config.Host, Config.Port, remote_path).Uri);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = new NetworkCredential(Config.User, Config.Password);
            // Binary mode transfers the bytes unchanged.
            request.UseBinary = true;
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream target = File.Create(local_path))
            {
                source.CopyTo(target);
            }
        }
    }
}
