using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Defined by root item in a query editor.
	/// </summary>
	internal class DefinedByRootItem : VirtualItem<QueryEditor>
	{
		/// <summary>
		/// Creates a new <see cref="DefinedByRootItem"/>.
		/// </summary>
		public DefinedByRootItem(QueryEditor editor)
			: base(editor, ItemKind.DefinedBy.Id, ItemKind.DefinedBy.Children)
		{
		}
	}
}
