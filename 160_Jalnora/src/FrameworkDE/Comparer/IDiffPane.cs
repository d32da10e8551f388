using System;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// One side of a diff view: the lines it shows, its focused line and position, and the
	/// events DiffSplitter and the comparer controls follow to keep two sides in step.
	/// </summary>
	public interface IDiffPane : ICommandTarget
	{
		event EventHandler PositionChanged;
		event EventHandler LineClicked;
		event EventHandler LineDoubleClicked;
		event EventHandler LinesChanged;
		event EventHandler MinimumSizeChanged;

		float LineHeight { get; }
		int FirstLineStart { get; }
		int LinesCount { get; }
		DiffViewPosition Position { get; set; }
		int FocusedIndex { get; set; }
		DiffViewLines Lines { get; }

		void SwapSides();
		void OnColorChanged();
		void Release();
		void BeginUpdate();
		void EndUpdate();
	}
}
