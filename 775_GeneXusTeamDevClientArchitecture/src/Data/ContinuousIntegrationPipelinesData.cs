/*
 * Reply for GetPipelines: the inherited Result plus one summary per pipeline, combining its
 * configuration (knowledge base, version, environment, schedule, flags, creator) with its run
 * state.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipelinesData : ContinuousIntegrationBaseData
	{
		public List<ContinuousIntegrationPipelineData> Pipelines { get; set; }
	}

	public class ContinuousIntegrationPipelineData
	{
		public string Name { get; set; }
		public string FriendlyName { get; set; }
		public string KnowledgeBase { get; set; }
		public string Version { get; set; }
		public string Environment { get; set; }
		public bool ForceRebuild { get; set; }
		public string Schedule { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// Nullable, so a pipeline can report no last run and no last run time instead of 0 or a
		/// default date.
		/// </summary>
		public int? LastRun { get; set; }
		public DateTime? LastRunTimestamp { get; set; }
		/// <summary>
		/// Kept as text here, while ContinuousIntegrationProjectData holds its next execution as a
		/// DateTime?.
		/// </summary>
		public string NextExecution { get; set; }
		public bool DeployToCloud { get; set; }
		public bool RunTests { get; set; }
		public string Creator { get; set; }
		public string Genexus { get; set; }
		
		public string JenkinsUrl { get; set; }
	}
}
