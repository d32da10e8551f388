namespace PelnoDor.Protection.DCOM
{
    public class DcomProtectionConnectionInfo : ProtectionConnectionInfo
    {
        private string serverHost;
        private int serverPort;
        private int timeout;
        private string userDomain;
        private string userId;
        private string userPwd;

        public DcomProtectionConnectionInfo() { }

        public DcomProtectionConnectionInfo(string serverHost, int serverPort, int timeout, string userDomain, string userId, string userPwd)
        {
            this.serverHost = serverHost;
            this.serverPort = serverPort;
            this.timeout = timeout;
            this.userDomain = userDomain;
            this.userId = userId;
            this.userPwd = userPwd;
        }

        public virtual string ServerHost
        {
            get { return serverHost; }
            set { serverHost = value; }
        }
        public virtual int ServerPort
        {
            get { return serverPort; }
            set { serverPort = value; }
        }
        public virtual int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
        public virtual string UserDomain
        {
            get { return userDomain; }
            set { userDomain = value; }
        }
        public virtual string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public virtual string UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }

    }

}
