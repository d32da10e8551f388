using Jalnora.Common.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// A form editor whose controls can be selected from outside it, e.g. from the grid columns
	/// dialog.
	/// </summary>
	public interface IGxEditor
	{
		bool ReadOnly { get; }

		bool IsSelected(IControl control);

		void Select(IControl control, SelectType selType);
	}
}
