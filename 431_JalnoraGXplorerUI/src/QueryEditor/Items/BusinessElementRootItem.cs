using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// BusinessElement root item in a query editor.
	/// </summary>
	internal class BusinessElementRootItem : VirtualItem<QueryEditor>
	{
		/// <summary>
		/// Creates a new <see cref="BusinessElementRootItem"/>.
		/// </summary>
		public BusinessElementRootItem(QueryEditor editor)
			: base(editor, ItemKind.BusinessElements.Id, ItemKind.BusinessElements.Children)
		{
		}
	}
}
