/*
 * Reply for GetPipelineRuns: the inherited Result plus one entry per run, with its id, timestamp,
 * status, duration and Jenkins address.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipelineRunsData : ContinuousIntegrationBaseData
	{
		public List<ContinuousIntegrationPipelineBuildData> Runs { get; set; }
	}

	public class ContinuousIntegrationPipelineBuildData
	{
		public int Id { get; set; }
		public DateTime Timestamp { get; set; }
		public string Status { get; set; }
		public TimeSpan Duration { get; set; }
		public string JenkinsUrl { get; set; }
	}
}
