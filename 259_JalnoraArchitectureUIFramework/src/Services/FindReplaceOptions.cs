using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The options of a find or replace operation, set by its caller. The AllowChange ones tell
	/// whether the user may change that option, which he may unless the caller turns it off.
	/// </summary>
	public class FindReplaceOptions : IFindReplaceOptions
	{
		public bool MarkWithBookmarks { get; set; }
		public bool AllowChange_ChangeSelection { get; set; } = true;
		public bool AllowChange_MarkWithBookmarks { get; set; } = true;
		public bool AllowChange_ReplaceText { get; set; } = true;
		public bool AllowChange_SearchHiddenText { get; set; } = true;
		public bool AllowChange_SearchInSelection { get; set; } = true;
		public bool AllowChange_FindText { get; set; } = true;
		public bool AllowChange_MatchCase { get; set; } = true;
		public bool AllowChange_MatchWholeWord { get; set; } = true;
		public bool AllowChange_SearchUp { get; set; } = true;
		public bool AllowChange_SearchType { get; set; } = true;
		public bool SearchHiddenText { get; set; }
		public bool SearchInSelection { get; set; }
		public string FindText { get; set; }
		public string ReplaceText { get; set; }
		public bool MatchCase { get; set; }
		public bool MatchWholeWord { get; set; }
		public FindReplaceSearchType SearchType { get; set; }
		public FindReplaceSearchType AllowedSearchTypes { get; set; }
		public bool SearchUp { get; set; }
		public bool Modified { get; set; }
		public FindReplaceActionType AllowedActionTypes { get; set; }
	}
}
