using System;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// The line of a diff view that was clicked (an index into the pane's lines).
	/// </summary>
	public class DiffLineClickEventArgs : EventArgs
	{
		public DiffLineClickEventArgs(int line)
		{
			Line = line;
		}

		public int Line { get; private set; }
	}
}
