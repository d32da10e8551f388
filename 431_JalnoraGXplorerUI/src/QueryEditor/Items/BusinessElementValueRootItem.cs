using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Business element value root item in a query editor.
	/// </summary>
	internal class BusinessElementValueRootItem : VirtualItem<QueryEditor>
	{
		/// <summary>
		/// Creates a new <see cref="BusinessElementValueRootItem"/>.
		/// </summary>
		public BusinessElementValueRootItem(QueryEditor editor)
			: base(editor, ItemKind.BusinessElementValueRootItem.Id, ItemKind.BusinessElementValueRootItem.Children)
		{
		}
	}
}
