using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The options of a find or replace operation.
	/// </summary>
	public interface IFindReplaceOptions
	{
		string FindText { get; }
		string ReplaceText { get; }
		bool MatchCase { get; }
		bool MatchWholeWord { get; }
		FindReplaceSearchType SearchType { get; }
		bool SearchUp { get; set; }
		bool Modified { get; set; }
		FindReplaceActionType AllowedActionTypes { get; }
	}
}
