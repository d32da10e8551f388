using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The options of a find or replace operation, set by its caller.
	/// </summary>
	public class FindReplaceOptions : IFindReplaceOptions
	{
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
