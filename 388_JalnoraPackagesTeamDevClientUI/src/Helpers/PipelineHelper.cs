/*
 * Row model for a pipeline listing. Each public property holds one value, and its display name is
 * resolved from the Messages resources. The properties marked Browsable(false) hold extra run
 * settings that are kept out of property-based views. The string constants give the status values
 * and the keys that name the columns.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Messages = Jalnora.Packages.TeamDevClient.UI.Resources.Messages;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

using Infragistics.Win;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using System.Runtime.Serialization.Json;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public class PipelineHelper
    {
        /// <summary>
        /// Status values that Status can hold. NOT_RUN contains a space, so it must be matched
        /// exactly as written.
        /// </summary>
        public const string SUCCESS = "SUCCESS";
        public const string FAILURE = "FAILURE";
        public const string BUILDING = "BUILDING";
        public const string ABORTED = "ABORTED";
        public const string NOT_RUN = "NOT RUN";
        public const string UNSTABLE = "UNSTABLE";
        /// <summary>
        /// Each key from here down except DURATION equals the name of a property in this class;
        /// renaming either side breaks that match.
        /// </summary>
        public const string STATUS = "Status";
        public const string KNOWLEDGE_BASE = "KBName";
        public const string VERSION = "VersionName";
        public const string ENVIRONMENT = "EnvironmentName";
        public const string RUN_ID = "RunId";
        public const string LAST_RUN = "LastRun";
        public const string DURATION = "Duration";
        public const string NEXT_RUN = "NextRun";
        public const string PIPELINE_NAME = "PipelineName";
        public const string PIPELINE_FRIENDLY_NAME = "FriendlyName";
        public const string SCHEDULE = "Schedule";


       [LocalizedDisplayName(typeof(Messages), "PipelineStatus")]
        public string Status { get; set; }

       [LocalizedDisplayName(typeof(Messages), "PipelineFullName")]
        public string PipelineName { get; set; }

       [LocalizedDisplayName(typeof(Messages), "PipelineFriendlyName")]
        public string FriendlyName { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineKBName")]
        public string KBName { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineVersion")]
        public string VersionName { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineEnvironment")]
        public string EnvironmentName { get; set; }

        /// <summary>
        /// Nullable, so RunId and LastRun can be left empty rather than holding zero or
        /// DateTime.MinValue.
        /// </summary>
        [LocalizedDisplayName(typeof(Messages), "PipelineRunId")]
        public int? RunId { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineLastRun")]
        public DateTime? LastRun { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineSchedule")]
        public string Schedule { get; set; }

        /// <summary>
        /// Kept as text here, unlike ProjectHelper, where NextRun is a nullable DateTime.
        /// </summary>
        [LocalizedDisplayName(typeof(Messages), "PipelineNextRun")]
        public string NextRun { get; set; }

        /// <summary>
        /// The properties from here on are hidden from property-based views by Browsable(false) but
        /// stay readable and writable in code.
        /// </summary>
        [Browsable(false)]
        public bool ForceRebuild { get; set; }

        [Browsable(false)]
        public string EldeRen { get; set; }

        [Browsable(false)]
        public string JenkinsUrl { get; set; }

        [Browsable(false)]
        public bool DeployToCloud { get; set; }

        [Browsable(false)]
        public bool RunTests { get; set; }

        [Browsable(false)]
        public string Creator { get; set; }

     }
}
