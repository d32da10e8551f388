/*
 * Exposes a grid's name and editor, a column-change callback, and events raised when columns are
 * added or removed.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.WinEditor.Controls.Windows
{
	public interface IRenderedGrid
	{
		string Name { get; }
		BaseEditor Editor { get; }

		void OnColumnsChanged();

		event DesignControlEventHandler GridColumnAdded;
		event DesignControlEventHandler GridColumnRemoved;
	}
}
