/*
 * Finds a continuous integration service by a fixed GUID and declares the operations it must
 * offer: listing pipelines, reading runs, run details and output by project name and build id, and
 * starting, aborting, removing or editing a pipeline. Callers read
 * UIServices.ContinuousIntegrationService, which asks the shared Services registry on each access.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Windows.Forms;
using GeneXus.TeamDevClient.Architecture.BL.Data;

namespace EldeRen.TeamDevClient.Architecture.UI.Services
{
	public static class UIServicesGuid
	{
		/// <summary>
		/// The lookup uses this value as its key, so a service is found only if it was registered
		/// under this same GUID.
		/// </summary>
		public readonly static Guid SContinuousIntegrationService = new Guid("fb6ea509-7f7c-4329-99a0-2857f7a036c9");
	}

	public class UIServices
	{
		public static IContinuousIntegrationService ContinuousIntegrationService
		{
			// The "as" cast yields null when nothing matches the key or the match does not
			// implement IContinuousIntegrationService, so callers must check for null.
			get { return Jalnora.Architecture.Common.Services.Services.GetService(UIServicesGuid.SContinuousIntegrationService) as IContinuousIntegrationService; }
		}
	}

	public interface IContinuousIntegrationService : IGxService
	{
		ContinuousIntegrationPipelinesData GetPipelines();

		ContinuousIntegrationPipelineRunsData GetPipelineRuns(string projectName);

		ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(string projectName, int buildId);

		string GetPipelineRunOutput(string projectName, int buildId);

		void RunPipeline(string projectName, bool isRebuild, bool runTests);

		void AbortRunPipeline(string projectName);

		void RemovePipeline(string projectName);

		void EditPipeline(ContinuousIntegrationPipelineJson project);

		ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters();
	}
}
