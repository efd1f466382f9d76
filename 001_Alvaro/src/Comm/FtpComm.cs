using System;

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
            
        }
    }
}
