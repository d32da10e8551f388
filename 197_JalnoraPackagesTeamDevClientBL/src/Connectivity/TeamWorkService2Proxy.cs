using Jalnora.Packages.TeamDevClient.BL.Data;
using EldeRen.Server.Contracts;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	internal class TeamWorkService2Proxy : ClientBase<ITeamWorkService2>, ITeamWorkService2, System.IDisposable
	{
		private OperationContextScope m_Scope;

		public TeamWorkService2Proxy()
		{}

		public TeamWorkService2Proxy(string endpointConfigurationName) : base(endpointConfigurationName)
		{}

		public TeamWorkService2Proxy(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{}

		public TeamWorkService2Proxy(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{}

		public TeamWorkService2Proxy(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{}

		#region Methods
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetCommitFile(SimpleTransfer request)
		{
			return Channel.GetCommitFile(request);
		}

		public System.IO.Stream GetCommitFile(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).GetCommitFile(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetRevisionChanges(SimpleTransfer request)
		{
			return Channel.GetRevisionChanges(request);
		}

		public System.IO.Stream GetRevisionChanges(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).GetRevisionChanges(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.PartialUpdate(FileTransfer request)
		{
			return Channel.PartialUpdate(request);
		}

		public System.IO.Stream PartialUpdate(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream fileByteStream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = fileByteStream;
			FileTransfer res = ((ITeamWorkService2)this).PartialUpdate(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.Update2(FileTransfer request)
		{
			return Channel.Update2(request);
		}

		public System.IO.Stream Update2(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream fileByteStream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = fileByteStream;
			FileTransfer res = ((ITeamWorkService2)this).Update2(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.Update(SimpleTransfer request)
		{
			return Channel.Update(request);
		}

		public System.IO.Stream Update(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).Update(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.GetVersionMetadata(SimpleTransfer request)
		{
			return Channel.GetVersionMetadata(request);
		}

		public void GetVersionMetadata(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			SimpleTransfer res = ((ITeamWorkService2)this).GetVersionMetadata(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.Commit2(FileTransfer request)
		{
			return Channel.Commit2(request);
		}

		public System.IO.Stream Commit2(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream fileByteStream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = fileByteStream;
			FileTransfer res = ((ITeamWorkService2)this).Commit2(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.Commit(FileTransfer request)
		{
			return Channel.Commit(request);
		}

		public void Commit(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream fileByteStream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = fileByteStream;
			SimpleTransfer res = ((ITeamWorkService2)this).Commit(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.WasCommitOk(SimpleTransfer request)
		{
			return Channel.WasCommitOk(request);
		}
		public void WasCommitOK(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			SimpleTransfer res = ((ITeamWorkService2)this).WasCommitOk(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.CheckOut(SimpleTransfer request)
		{
			return Channel.CheckOut(request);
		}

		public System.IO.Stream CheckOut(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).CheckOut(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.PublishKB(FileTransfer request)
		{
			return Channel.PublishKB(request);
		}

		public void PublishKB(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream fileByteStream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = fileByteStream;
			SimpleTransfer res = ((ITeamWorkService2)this).PublishKB(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.WhatsUp(SimpleTransfer request)
		{
			return Channel.WhatsUp(request);
		}

		public SimpleTransfer WhatsUp(System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = new System.Collections.Generic.List<ServerMessage>();
			req.Properties = properties;
			return ((ITeamWorkService2)this).WhatsUp(req);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetServerVersion(SimpleTransfer request)
		{
			return Channel.GetServerVersion(request);
		}

		public System.IO.Stream GetServerVersion(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).GetServerVersion(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.CancelCommitOparation(SimpleTransfer request)
		{
			return Channel.CancelCommitOparation(request);
		}

		public void CancelCommit(SimpleTransfer request)
		{
			((ITeamWorkService2)this).CancelCommitOparation(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetCurrentVersionObject(FileTransfer request)
		{
			return Channel.GetCurrentVersionObject(request);
		}

		public System.IO.Stream GetCurrentVersionObject(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			FileTransfer res = ((ITeamWorkService2)this).GetCurrentVersionObject(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.LockObjects(FileTransfer request)
		{
			return Channel.LockObjects(request);
		}

		public System.IO.Stream LockObjects(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			FileTransfer res = ((ITeamWorkService2)this).LockObjects(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.StealObjects(FileTransfer request)
		{
			return Channel.StealObjects(request);
		}

		public System.IO.Stream StealObjects(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			FileTransfer res = ((ITeamWorkService2)this).StealObjects(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.UnlockObjects(FileTransfer request)
		{
			return Channel.UnlockObjects(request);
		}

		public bool UnlockObjects(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			SimpleTransfer res = ((ITeamWorkService2)this).UnlockObjects(req);
			messages = res.Messages;
			properties = res.Properties;

			return true;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.Resynchronize(FileTransfer request)
		{
			return Channel.Resynchronize(request);
		}

		public System.IO.Stream Resynchronize(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			FileTransfer res = ((ITeamWorkService2)this).Resynchronize(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetVersions(SimpleTransfer request)
		{
			return Channel.GetVersions(request);
		}

		public System.IO.Stream GetVersions(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).GetVersions(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetRevisions(SimpleTransfer request)
		{
			return Channel.GetRevisions(request);
		}

		public System.IO.Stream GetRevisions(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).GetRevisions(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.RemoveBringChangesMark(SimpleTransfer request)
		{
			return Channel.RemoveBringChangesMark(request);
		}
		public void RemoveBringChangesMark(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			SimpleTransfer res = ((ITeamWorkService2)this).RemoveBringChangesMark(req);
			messages = res.Messages;
			properties = res.Properties;
		}


		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.GetObjectRevisions(FileTransfer request)
		{
			return Channel.GetObjectRevisions(request);
		}

		public System.IO.Stream GetObjectRevisions(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties, System.IO.Stream stream)
		{
			FileTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			req.FileByteStream = stream;
			FileTransfer res = ((ITeamWorkService2)this).GetObjectRevisions(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		System.Collections.Generic.List<string> ITeamWorkService2.GetKBVersionEnvironments(string kbName, string versionName)
		{
			return Channel.GetKBVersionEnvironments(kbName, versionName);
		}

		public System.Collections.Generic.List<string> GetKBVersionEnvironments(string kbName, string versionName)
		{
			return ((ITeamWorkService2)this).GetKBVersionEnvironments(kbName, versionName);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.CreateVersion(SimpleTransfer request)
		{
			return Channel.CreateVersion(request);
		}

		public void CreateVersion(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			SimpleTransfer res = ((ITeamWorkService2)this).CreateVersion(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SimpleTransfer ITeamWorkService2.DeleteVersion(SimpleTransfer request)
		{
			return Channel.DeleteVersion(request);
		}

		public void DeleteVersion(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new FileTransfer();
			req.Messages = messages;
			req.Properties = properties;
			SimpleTransfer res = ((ITeamWorkService2)this).DeleteVersion(req);
			messages = res.Messages;
			properties = res.Properties;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FileTransfer ITeamWorkService2.HostedKBs(SimpleTransfer request)
		{
			return Channel.HostedKBs(request);
		}

		public System.IO.Stream HostedKBs(ref System.Collections.Generic.List<ServerMessage> messages, ref System.Collections.Generic.List<TransferProp> properties)
		{
			SimpleTransfer req = new SimpleTransfer();
			req.Messages = messages;
			req.Properties = properties;
			FileTransfer res = ((ITeamWorkService2)this).HostedKBs(req);
			messages = res.Messages;
			properties = res.Properties;
			return res.FileByteStream;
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

		internal void AddTokenAuthorizationInfo(CommunicationData data)
		{
			m_Scope = new OperationContextScope(InnerChannel);
			ClientHelper.SetTokenAuthorizationData(data);
		}
		#endregion
	}
}
