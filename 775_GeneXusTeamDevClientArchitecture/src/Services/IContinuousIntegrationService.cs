/*
 * Contract for managing continuous integration pipelines. Every operation takes the
 * TeamDevelopmentData connection data. Pipelines are identified by their project name and runs by
 * an integer build id.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using GeneXus.TeamDevClient.Architecture.BL.Data;

namespace GeneXus.TeamDevClient.Architecture.BL.Services
{
	public interface IContinuousIntegrationService : IGxService
	{
		/// <summary>
		/// The query methods return the reply types that carry a Result status and message.
		/// </summary>
		ContinuousIntegrationPipelinesData GetPipelines(TeamDevelopmentData data);
		ContinuousIntegrationPipelineRunsData GetPipelineRuns(TeamDevelopmentData data, string projectName);
		ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(TeamDevelopmentData data, string projectName, int buildId);
		/// <summary>
		/// Returns the run output as plain text rather than as a reply object.
		/// </summary>
		string GetPipelineRunOutput(TeamDevelopmentData data, string projectName, int buildId);
		/// <summary>
		/// Starts a run; isRebuild and runTests are chosen per run.
		/// </summary>
		void RunPipeline(TeamDevelopmentData data, string projectName, bool isRebuild, bool runTests);
		void AbortRunPipeline(TeamDevelopmentData data, string projectName);
		/// <summary>
		/// Takes the full definition wrapped in ContinuousIntegrationPipelineJson.
		/// </summary>
		void EditPipeline(TeamDevelopmentData data, ContinuousIntegrationPipelineJson project);
		void RemovePipeline(TeamDevelopmentData data, string projectName);
		/// <summary>
		/// Returns the bare initialization settings without the Result envelope.
		/// </summary>
		ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters(TeamDevelopmentData data);
	}
}
