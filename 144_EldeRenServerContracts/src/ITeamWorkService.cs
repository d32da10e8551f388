using System;
using System.Collections.Generic;
using System.ServiceModel;

// Written from its implementer: the team-work service's first contract, whose operations
// 511's TeamWorkService implements.
namespace EldeRen.Server.Contracts
{
	[ServiceContract]
	public interface ITeamWorkService
	{
		[OperationContract]
		KnowledgeBaseInfo Update(KnowledgeBaseRequest request);

		[OperationContract]
		KnowledgeBaseInfo Commit(KnowledgeBaseInfo request);

		[OperationContract]
		KnowledgeBaseInfo GetCheckOutData(KnowledgeBaseRequest request);

		[OperationContract]
		List<ModelTemplateData> GetTemplateData(string kbName, int versionId);

		[OperationContract]
		List<ModelTemplateData> GetTDataVersionName(string kbName, string versionName);

		[OperationContract]
		int GetServerVersionId(string kbName, string versionName);

		[OperationContract]
		PublishKBResponse PublishKB(PublishKBInfo info);

		[OperationContract]
		List<KBVersionData> GetKBVersions(string kbName);

		[OperationContract]
		List<string> HostedKBs();

		[OperationContract]
		string CheckKB(string kbName);

		[OperationContract]
		void Cancel(Guid guid);

		[OperationContract]
		List<KBRevisionData> GetRevisions(string kbName, int versionId);

		[OperationContract]
		bool CheckConectivitySecure();

		[OperationContract]
		SimpleTransfer CheckSecureStatus(SimpleTransfer request);

		[OperationContract]
		bool HasPermissionToPublish();
	}
}
