/*
 * Row model for a list of revisions, with one property per column and column headers taken from
 * the display-name attributes.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Localization;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal class WhatsNewHelper
	{
		/// <summary>
		/// Each constant equals the name of one property, so name-based code can refer to a column
		/// without repeating the literal.
		/// </summary>
		public const string REVISIONGUID = "RevisionGuid";
		public const string COMMITID = "CommitId";
		public const string COMMENT = "Comment";
		public const string USER = "User";
		public const string DATE = "CommitDate";
		public const string HASMARK = "HasReminder";

		public string RevisionGuid { get; set; }
		[DisplayName("#")]
		public int CommitId { get; set; }
		/// <summary>
		/// Header text is looked up in the Messages resources under the given key.
		/// </summary>
		[LocalizedDisplayName(typeof(Messages), "Comment")]
		public string Comment { get; set; }
		[LocalizedDisplayName(typeof(Messages), "User")]
		public string User { get; set; }
		[LocalizedDisplayName(typeof(Messages), "CommitDate")]
		public DateTime CommitDate { get; set; }
		public bool HasReminder { get; set; }
	}
}
