using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Jalnora.Packages.TeamDevClient.BL.Data;
using System.Diagnostics.CodeAnalysis;
using EldeRen.Server.Contracts;


namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
	[SuppressMessage("StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Adapt to UDM Code Base")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	internal class TeamWorkServiceProxy : System.ServiceModel.ClientBase<ITeamWorkService>, ITeamWorkService, IDisposable
	{
		private OperationContextScope m_Scope;

		public TeamWorkServiceProxy()
		{
		}

		public TeamWorkServiceProxy(string endpointConfigurationName):
			base(endpointConfigurationName)
		{
		}

		public TeamWorkServiceProxy(string endpointConfigurationName, string remoteAddress) :
			base(endpointConfigurationName, remoteAddress)
		{
		}

		public TeamWorkServiceProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
			base(endpointConfigurationName, remoteAddress)
		{
		}

		public TeamWorkServiceProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
			base(binding, remoteAddress)
		{
		}

		public System.Collections.Generic.List<KBRevisionData> GetRevisions(string kbName, int versionId)
		{
			return base.Channel.GetRevisions(kbName, versionId);
		}
	
		public System.Collections.Generic.List<KBVersionData> GetKBVersions(string kbName)
		{
			return base.Channel.GetKBVersions(kbName);
		}
	
		public System.Collections.Generic.List<string> HostedKBs()
		{
			return base.Channel.HostedKBs();
		}
	
		public System.Collections.Generic.List<ModelTemplateData> GetTemplateData(string kbName, int versionId)
		{
			return base.Channel.GetTemplateData(kbName, versionId);
		}
	
		public System.Collections.Generic.List<ModelTemplateData> GetTDataVersionName(string kbName, string versionName)
		{
			return base.Channel.GetTDataVersionName(kbName, versionName);
		}

		public int GetServerVersionId(string kbName, string versionName)
		{
			return base.Channel.GetServerVersionId(kbName, versionName);
		}

		public void Cancel(System.Guid guid)
		{
			base.Channel.Cancel(guid);
		}

		public bool CheckConectivitySecure()
		{
			return base.Channel.CheckConectivitySecure();
		}
		
		public bool HasPermissionToPublish()
		{
			return base.Channel.HasPermissionToPublish();
		}

		public SimpleTransfer CheckSecureStatus(SimpleTransfer request)
		{
			return base.Channel.CheckSecureStatus(request);
		}

		// The operations of the contract (144's ITeamWorkService) that the client reaches through
		// the second contract; forwarded to the channel like the others.
		public KnowledgeBaseInfo Update(KnowledgeBaseRequest request)
		{
			return base.Channel.Update(request);
		}

		public KnowledgeBaseInfo Commit(KnowledgeBaseInfo request)
		{
			return base.Channel.Commit(request);
		}

		public KnowledgeBaseInfo GetCheckOutData(KnowledgeBaseRequest request)
		{
			return base.Channel.GetCheckOutData(request);
		}

		public PublishKBResponse PublishKB(PublishKBInfo info)
		{
			return base.Channel.PublishKB(info);
		}

		public string CheckKB(string kbName)
		{
			return base.Channel.CheckKB(kbName);
		}

		public void Dispose()
		{
			try
			{
				ConnectivityHelper.Instance.Finalize(this);
			}
			finally
			{
				if (m_Scope != null)
				{
					m_Scope.Dispose();
				}
			}
		}

		internal void AddTokenAuthorizationInfo( CommunicationData data)
		{
			m_Scope = new OperationContextScope(base.InnerChannel);
			ClientHelper.SetTokenAuthorizationData(data);
		}
	}
}
