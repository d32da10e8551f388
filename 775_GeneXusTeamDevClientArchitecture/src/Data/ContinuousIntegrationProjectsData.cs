/*
 * Project summaries in the same shape as the pipeline summaries, but outside the shared envelope,
 * so no Result is carried.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationProjectsData
	{
		public List<ContinuousIntegrationProjectData> Projects { get; set; }
	}

	public class ContinuousIntegrationProjectData
	{
		public string Name { get; set; }
		public string FriendlyName { get; set; }
		public string KnowledgeBase { get; set; }
		public string Version { get; set; }
		public string Environment { get; set; }
		public bool ForceRebuild { get; set; }
		public string Schedule { get; set; }
		public string Status { get; set; }
		public int? LastBuild { get; set; }
		public DateTime? LastBuildTimestamp { get; set; }
		/// <summary>
		/// Nullable DateTime, where the pipeline summary stores its next execution as a string.
		/// </summary>
		public DateTime? NextExecution { get; set; }
	}
}
