using Jalnora.Common.Framework.Objects;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A column of a grid control, as the grid columns dialog lists and edits it.
	/// </summary>
	public interface IGridColumn : IControl
	{
		bool IsVisible { get; }

		string Title { get; }

		/// <summary>Place of the column in its grid, from 0.</summary>
		int Position { get; }

		void RemoveColumn();
	}
}
