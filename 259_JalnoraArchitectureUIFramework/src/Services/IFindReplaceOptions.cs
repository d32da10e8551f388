using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The options of a find or replace operation.
	/// </summary>
	public interface IFindReplaceOptions
	{
		string FindText { get; set; }
		string ReplaceText { get; set; }
		bool MatchCase { get; set; }
		bool MatchWholeWord { get; set; }
		FindReplaceSearchType SearchType { get; set; }
		bool SearchUp { get; set; }
		bool SearchHiddenText { get; set; }
		bool SearchInSelection { get; set; }
		/// <summary>
		/// Whether a match found is selected (else only made current; 344's StructEditorPlus, 160's FindReplaceOptions).
		/// </summary>
		bool ChangeSelection { get; set; }
		bool MarkWithBookmarks { get; set; }
		bool Modified { get; set; }
		FindReplaceActionType AllowedActionTypes { get; }
		FindReplaceSearchType AllowedSearchTypes { get; }

		/// <summary>
		/// Whether the find and replace dialogs let the user change each option.
		/// </summary>
		bool AllowChange_FindText { get; }
		bool AllowChange_ReplaceText { get; }
		bool AllowChange_MatchCase { get; }
		bool AllowChange_MatchWholeWord { get; }
		bool AllowChange_SearchUp { get; }
		bool AllowChange_SearchHiddenText { get; }
		bool AllowChange_SearchInSelection { get; }
		bool AllowChange_MarkWithBookmarks { get; }
		bool AllowChange_SearchType { get; }
	}
}
