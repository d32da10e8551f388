using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// A diff pane as DiffSplitter scrolls it: either the pane itself, when it scrolls on its own,
	/// or a DefaultScrollingPane around it.
	/// </summary>
	public interface IScrollableDiffPane<TDiffPane> where TDiffPane : UserControl, IDiffPane
	{
		event EventHandler Scroll;
		event EventHandler MaxVisibleLinesChanged;

		DockStyle Dock { get; set; }
		string Name { get; set; }
		Point ScrollPosition { get; set; }
		TDiffPane DiffPane { get; }
		int MaxVisibleLines { get; }
		int FirstVisibleLine { get; }

		void SuspendLayout();
		void ResumeLayout(bool performLayout);
		void ScrollToLineIndex(int lineIndex, bool forced);
		void RedrawView();
	}
}
