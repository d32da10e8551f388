using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Helpers;

// Written from its host (166's Program, which opens it at TeamWorkService2.svc), its contract (144's
// ITeamWorkService2) and TeamWorkService2Handler, which does each operation: the service hands every
// call to a handler made with the authorization of that request (TeamWorkServiceHelper's, from its
// Authorization header or security context).
namespace EldeRen.Server.Services
{
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class TeamWorkService2 : ITeamWorkService2
	{
		private static ITeamWorkService2 Handler
		{
			get { return new TeamWorkService2Handler(TeamWorkServiceHelper.GetAuthorizationManager()); }
		}

		public FileTransfer Update2(FileTransfer request)
		{
			return Handler.Update2(request);
		}

		public SimpleTransfer GetVersionMetadata(SimpleTransfer request)
		{
			return Handler.GetVersionMetadata(request);
		}

		public FileTransfer Update(SimpleTransfer request)
		{
			return Handler.Update(request);
		}

		public FileTransfer PartialUpdate(FileTransfer request)
		{
			return Handler.PartialUpdate(request);
		}

		public FileTransfer GetVersions(SimpleTransfer request)
		{
			return Handler.GetVersions(request);
		}

		public FileTransfer GetRevisions(SimpleTransfer request)
		{
			return Handler.GetRevisions(request);
		}

		public SimpleTransfer RemoveBringChangesMark(SimpleTransfer request)
		{
			return Handler.RemoveBringChangesMark(request);
		}

		public FileTransfer GetObjectRevisions(FileTransfer request)
		{
			return Handler.GetObjectRevisions(request);
		}

		public FileTransfer GetCurrentVersionObject(FileTransfer request)
		{
			return Handler.GetCurrentVersionObject(request);
		}

		public FileTransfer Commit2(FileTransfer request)
		{
			return Handler.Commit2(request);
		}

		public SimpleTransfer Commit(FileTransfer request)
		{
			return Handler.Commit(request);
		}

		public FileTransfer GetCommitFile(SimpleTransfer request)
		{
			return Handler.GetCommitFile(request);
		}

		public FileTransfer GetRevisionChanges(SimpleTransfer request)
		{
			return Handler.GetRevisionChanges(request);
		}

		public FileTransfer GetServerVersion(SimpleTransfer request)
		{
			return Handler.GetServerVersion(request);
		}

		public FileTransfer CheckOut(SimpleTransfer request)
		{
			return Handler.CheckOut(request);
		}

		public SimpleTransfer PublishKB(FileTransfer request)
		{
			return Handler.PublishKB(request);
		}

		public SimpleTransfer WhatsUp(SimpleTransfer request)
		{
			return Handler.WhatsUp(request);
		}

		public SimpleTransfer CancelCommitOparation(SimpleTransfer request)
		{
			return Handler.CancelCommitOparation(request);
		}

		public SimpleTransfer WasCommitOk(SimpleTransfer request)
		{
			return Handler.WasCommitOk(request);
		}

		public FileTransfer LockObjects(FileTransfer request)
		{
			return Handler.LockObjects(request);
		}

		public FileTransfer StealObjects(FileTransfer request)
		{
			return Handler.StealObjects(request);
		}

		public SimpleTransfer UnlockObjects(FileTransfer request)
		{
			return Handler.UnlockObjects(request);
		}

		public FileTransfer Resynchronize(FileTransfer request)
		{
			return Handler.Resynchronize(request);
		}

		public SimpleTransfer CreateVersion(SimpleTransfer request)
		{
			return Handler.CreateVersion(request);
		}

		public SimpleTransfer DeleteVersion(SimpleTransfer request)
		{
			return Handler.DeleteVersion(request);
		}

		public FileTransfer HostedKBs(SimpleTransfer request)
		{
			return Handler.HostedKBs(request);
		}

		public List<string> GetKBVersionEnvironments(string kbName, string versionName)
		{
			return Handler.GetKBVersionEnvironments(kbName, versionName);
		}
	}
}
