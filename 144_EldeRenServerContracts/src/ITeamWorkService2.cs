using System.Collections.Generic;
using System.ServiceModel;

// Written from its implementer: the team-work service's second contract, whose operations
// 511's TeamWorkService2Handler implements (each takes and gives the SimpleTransfer/FileTransfer
// messages of this folder).
namespace EldeRen.Server.Contracts
{
	[ServiceContract]
	public interface ITeamWorkService2
	{
		[OperationContract]
		FileTransfer Update2(FileTransfer request);

		[OperationContract]
		SimpleTransfer GetVersionMetadata(SimpleTransfer request);

		[OperationContract]
		FileTransfer Update(SimpleTransfer request);

		[OperationContract]
		FileTransfer PartialUpdate(FileTransfer request);

		[OperationContract]
		FileTransfer GetVersions(SimpleTransfer request);

		[OperationContract]
		FileTransfer GetRevisions(SimpleTransfer request);

		[OperationContract]
		SimpleTransfer RemoveBringChangesMark(SimpleTransfer request);

		[OperationContract]
		FileTransfer GetObjectRevisions(FileTransfer request);

		[OperationContract]
		FileTransfer GetCurrentVersionObject(FileTransfer request);

		[OperationContract]
		FileTransfer Commit2(FileTransfer request);

		[OperationContract]
		SimpleTransfer Commit(FileTransfer request);

		[OperationContract]
		FileTransfer GetCommitFile(SimpleTransfer request);

		[OperationContract]
		FileTransfer GetRevisionChanges(SimpleTransfer request);

		[OperationContract]
		FileTransfer GetServerVersion(SimpleTransfer request);

		[OperationContract]
		FileTransfer CheckOut(SimpleTransfer request);

		[OperationContract]
		SimpleTransfer PublishKB(FileTransfer request);

		[OperationContract]
		SimpleTransfer WhatsUp(SimpleTransfer request);

		[OperationContract]
		SimpleTransfer CancelCommitOparation(SimpleTransfer request);

		[OperationContract]
		SimpleTransfer WasCommitOk(SimpleTransfer request);

		[OperationContract]
		FileTransfer LockObjects(FileTransfer request);

		[OperationContract]
		FileTransfer StealObjects(FileTransfer request);

		[OperationContract]
		SimpleTransfer UnlockObjects(FileTransfer request);

		[OperationContract]
		FileTransfer Resynchronize(FileTransfer request);

		[OperationContract]
		SimpleTransfer CreateVersion(SimpleTransfer request);

		[OperationContract]
		SimpleTransfer DeleteVersion(SimpleTransfer request);

		[OperationContract]
		FileTransfer HostedKBs(SimpleTransfer request);

		[OperationContract]
		List<string> GetKBVersionEnvironments(string kbName, string versionName);
	}
}
