/*
 * Reply listing project builds under the inherited Result; each build carries an id, timestamp,
 * status and duration, with no Jenkins address.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationProjectBuildsData : ContinuousIntegrationBaseData
	{
		public List<ContinuousIntegrationProjectBuildData> Pipelines { get; set; }
	}

	public class ContinuousIntegrationProjectBuildData
	{
		public int Id { get; set; }
		public DateTime Timestamp { get; set; }
		public string Status { get; set; }
		public TimeSpan Duration { get; set; }
	}
}
