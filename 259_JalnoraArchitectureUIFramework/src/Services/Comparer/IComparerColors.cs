using System.Drawing;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	/// <summary>
	/// The colors the comparer's diff views paint lines with, by the kind of edit they show.
	/// </summary>
	public interface IComparerColors
	{
		Color InsertedForeColor { get; }
		Color DeletedForeColor { get; }
		Color ChangedBackColor { get; }
		Color ChangedForeColor { get; }
		Brush OrphanEmptySideBackBrush { get; }

		/// <summary>
		/// The brush for the focused line drawn over a line with the given background.
		/// </summary>
		Brush GetBrushForFocusedLine(Brush backBrush);

		Brush GetBackBrushForEditType(NodeType lineType);
		Color GetBackColorForEditType(NodeType lineType);
	}
}
