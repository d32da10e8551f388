/*
 * Row model for a project build listing with the same layout as PipelineHelper. It defines status
 * constants, column keys, and properties whose display names come from the Messages resources.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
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
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

using Infragistics.Win;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public class ProjectHelper
    {
        public const string SUCCESS = "SUCCESS";
        public const string FAILURE = "FAILURE";
        public const string BUILDING = "BUILDING";
        public const string ABORTED = "ABORTED";
        /// <summary>
        /// Unlike PipelineHelper, which has NOT_RUN, this class names the unbuilt status NOT BUILT.
        /// </summary>
        public const string NOT_BUILT = "NOT BUILT";
        public const string UNSTABLE = "UNSTABLE";
        /// <summary>
        /// Each key from here down except DURATION equals a property name in this class.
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

        /// <summary>
        /// Knowledge base, version and environment carry a fixed DisplayName besides
        /// LocalizedDisplayName.
        /// </summary>
        [DisplayName("Knowledge Base")]
        [LocalizedDisplayName(typeof(Messages), "PipelineKBName")]
        public string KBName { get; set; }

        [DisplayName("Version")]
        [LocalizedDisplayName(typeof(Messages), "PipelineVersion")]
        public string VersionName { get; set; }

        [DisplayName("Environment")]
        [LocalizedDisplayName(typeof(Messages), "PipelineEnvironment")]
        public string EnvironmentName { get; set; }

        /// <summary>
        /// RunId and LastRun are nullable and stay null until assigned.
        /// </summary>
        [LocalizedDisplayName(typeof(Messages), "PipelineRunId")]
        public int? RunId { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineLastRun")]
        public DateTime? LastRun { get; set; }

        [LocalizedDisplayName(typeof(Messages), "PipelineSchedule")]
        public string Schedule { get; set; }

        /// <summary>
        /// Unlike PipelineHelper, NextRun is a nullable date here rather than text, so it can stay
        /// unset.
        /// </summary>
        [LocalizedDisplayName(typeof(Messages), "PipelineNextRun")]
        public DateTime? NextRun { get; set; }

    }
}
