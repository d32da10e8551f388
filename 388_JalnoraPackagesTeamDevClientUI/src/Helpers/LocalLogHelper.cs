/*
 * Row type for a grid of local log entries, one per commit, with its revision and operation date.
 * The constants match the property names so they can serve as column keys, and the date header is
 * looked up through Messages using that same key.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;

using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using GeneXus.TeamDevClient.Architecture.BL;


namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal class LocalLogHelper
    {
        public const string REVISIONGUID = "RevisionGuid";
        public const string COMMITID = "CommitId";
        public const string DATE = "OperationDate";

        public string RevisionGuid { get; set; }

        /// <summary>
        /// Shows # as the column header.
        /// </summary>
        [DisplayName("#")]
        public int CommitId { get; set; }

        [LocalizedDisplayName(typeof(Messages), DATE)]
        public DateTime OperationDate { get; set; }
    }
}
