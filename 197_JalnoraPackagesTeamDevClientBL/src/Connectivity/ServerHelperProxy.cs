using Jalnora.Packages.TeamDevClient.BL.Data;
using EldeRen.Server.Contracts;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;

namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ServerHelperProxy : System.ServiceModel.ClientBase<EldeRen.Server.Contracts.IServerHelper>, EldeRen.Server.Contracts.IServerHelper, IDisposable
    {
        private OperationContextScope m_Scope;

        public ServerHelperProxy()
        {
        }
        
        public ServerHelperProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ServerHelperProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServerHelperProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServerHelperProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool IsServerAlive(string version)
        {
            return base.Channel.IsServerAlive(version);
        }

        public bool IsKBHosted(string kbName)
        {
            return base.Channel.IsKBHosted(kbName);
        }

        public bool IsServerSecure()
        {
            return base.Channel.IsServerSecure();
        }

        public List<string> AuthenticationTypes()
        {
            return base.Channel.AuthenticationTypes();
        }

        public SimpleTransfer ServerInfo(SimpleTransfer request)
        {
            return base.Channel.ServerInfo(request);
        }

        public DateTime ServerUTCTime()
        {
            return base.Channel.ServerUTCTime();
        }
        #region IDisposable Members

        public void Dispose()
        {
            try
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
            finally
            {
                if (m_Scope != null)
                {
                    m_Scope.Dispose();
                }
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClientHelper.Finalize(this);
            }
        }
        #endregion

        internal void AddTokenAuthorizationInfo(CommunicationData data)
        {
            m_Scope = new OperationContextScope(this.InnerChannel);
            string token = TokenAuthorizationManager.GetToken(data, false);
            if (string.IsNullOrEmpty(token))
                token = "emptytoken";
            ClientHelper.SetTokenAuthorizationData(token);
        }
    }
}
