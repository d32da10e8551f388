/*
 * Carries one pipeline run's id, status, run date and duration, each shown under a localized
 * caption, plus a URL kept out of the browsable properties. The constants name the properties used
 * as columns.
 */
using System;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    class CIExecutionHelper
    {
		public const string STATUS = "Status";
		public const string RUN = "RunId";
		public const string EXECUTION = "Execution";
		public const string DURATION = "Duration";

		[LocalizedDisplayName(typeof(Resources.Messages), "PipelineRunId")]
		public int RunId
		{
			get;
			set;
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "PipelineStatus")]
		public string Status
		{
			get;
			set;
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "PipelineRunDate")]
		public DateTime Execution
		{
			get;
			set;
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "PipelineDuration")]
		public TimeSpan Duration
		{
			get;
			set;
		}

		[System.ComponentModel.Browsable(false)]
		public string JenkinsUrl
		{
			get;
			set;
		}
	}
}
