using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// How the text to find is matched; values combine to tell the allowed ones.
	/// </summary>
	[Flags]
	public enum FindReplaceSearchType
	{
		Normal = 1,
		RegularExpression = 2,
		PlainText = 4,
		/// <summary>
		/// The third search type of the find dialogs (the defaults allow 1, 2 and 4).
		/// </summary>
		Wildcards = PlainText,
		/// <summary>
		/// Matching options a find dialog may offer besides the search type (344's StructEditorPlus
		/// allows only these two).
		/// </summary>
		WholeWords = 8,
		MatchCase = 16
	}
}
