using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The highlighting style that was updated.
	/// </summary>
	public class HighlightingStyleEventArgs : EventArgs
	{
		public HighlightingStyleEventArgs(IHighlightingStyle highlightingStyle)
		{
			HighlightingStyle = highlightingStyle;
		}
		public IHighlightingStyle HighlightingStyle { get; private set; }
	}
}
