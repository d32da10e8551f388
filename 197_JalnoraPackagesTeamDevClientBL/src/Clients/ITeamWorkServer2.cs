/*
 * Declares a second set of team work server operations, each taking a request data object. It
 * covers commit, update, checkout and publish; locking, stealing and unlocking objects; version
 * and revision management; version metadata and environments; and continuous integration
 * pipelines. Several members return extra results through out and ref parameters.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Udm.Framework;
using EldeRen.Server.Contracts.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Data;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;

namespace Jalnora.Packages.TeamDevClient.BL.Clients
{
	public interface ITeamWorkServer2
	{
		DateTime Commit(CommitData data);
		string Update(UpdateData data);
		string PartialUpdate(PartialUpdateData data);
		void CheckOut(CheckoutData data);
		int PublishKbToServer(SendKBData data);
		void GetCommitFile(GetCommitData data);
		void CancelCommit(TeamDevelopmentData data);
		/// <summary>
		/// Besides the bool result, the caller gets commitInProgress through the out parameter,
		/// which is set on every normal return.
		/// </summary>
		bool WasCommitOk(CheckCommitData data, out bool commitInProgress);
		KBObject GetServerObject(GetServerObjectData data);
		List<Jalnora.Udm.Framework.EntityKey> LockObjects(CommitData data);
		bool StealObjects(CommitData data);
		bool UnlockObjects(CommitData data);
		IEnumerable<Jalnora.Udm.Framework.EntityKey> Resynchronize(CommitData data);
		IEnumerable<IKBVersion> GetVersions(TeamDevelopmentData data, bool askForBCHReminds);
		/// <summary>
		/// The new version's id comes back through newVersionId, separate from the bool result.
		/// </summary>
		bool NewVersion(TeamDevelopmentData data, int fromVersion, string versionName, string versionDescription, out int newVersionId, bool createProtectedVersion);
		bool DeleteVersion(TeamDevelopmentData data, int versionId);
		/// <summary>
		/// Results are paged by pageNumber, and the remote version is passed both by id and by
		/// name.
		/// </summary>
		IEnumerable<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, string queryExpression, int pageNumber);
		bool RemoveBringChangesMark(TeamDevelopmentData data, IEnumerable<Guid> kbVersionRevision);
		IEnumerable<IKBVersionRevision> GetObjectRevisions(GetServerObjectData data, int remoteVersionId, string remoteVersionName, int pageNumber);
		/// <summary>
		/// Both timestamps are ref parameters, so an implementation can read them as input and
		/// overwrite them. Callers must pass variables, not values.
		/// </summary>
		string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp);
		/// <summary>
		/// Adds fromRevisionId as a ref value and toRevisionId as an out value that may be null.
		/// </summary>
		string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp, ref int fromRevisionId, out int? toRevisionId);
		/// <summary>
		/// Limits the same request to the object given by objectGuid. justAfterXML is false when
		/// omitted.
		/// </summary>
		string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp, ref int fromRevisionId, out int? toRevisionId, Guid objectGuid, bool justAfterXML = false);
		string GetObjectRevision(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, out int? toRevisionId, Guid objectGuid);
		IEnumerable<NewKBInfo> HostedKBs(TeamDevelopmentData data);
		VersionMetadata GetVersionMetadata(VersionMetadataData data);
		List<string> GetKBVersionEnvironments(TeamDevelopmentData data, string kbName, string versionName);
		/// <summary>
		/// Pipeline queries take their filters as a list of ContinuousIntegrationProperty. Run
		/// details are keyed by pipelineName and buildId.
		/// </summary>
		ContinuousIntegrationPipelinesData GetPipelines(TeamDevelopmentData data, List<ContinuousIntegrationProperty> queryParms);
		ContinuousIntegrationPipelineRunsData GetPipelineRuns(TeamDevelopmentData data, string pipelineName, List<ContinuousIntegrationProperty> queryParms);
		ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(TeamDevelopmentData data, string pipelineName, int buildId);
		string GetPipelineRunOutput(TeamDevelopmentData data, string pipelineName, int buildId);
		void RunPipeline(TeamDevelopmentData data, List<ContinuousIntegrationProperty> buildProperties);
		void AbortRunPipeline(TeamDevelopmentData data, List<ContinuousIntegrationProperty> buildProperties);
		void EditPipeline(TeamDevelopmentData data, ContinuousIntegrationPipelineJson pipeline);
		void RemovePipeline(TeamDevelopmentData data, string pipelineName);
		ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters(TeamDevelopmentData data, string knowledgebase);
	}
}
