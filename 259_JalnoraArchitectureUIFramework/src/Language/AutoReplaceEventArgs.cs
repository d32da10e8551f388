using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The word added to or removed from the auto replace words, with its replacement.
	/// </summary>
	public class AutoReplaceEventArgs : EventArgs
	{
		public AutoReplaceEventArgs(string word, string replaceWith)
		{
			Word = word;
			ReplaceWith = replaceWith;
		}
		public string Word { get; private set; }
		public string ReplaceWith { get; private set; }
	}
}
