using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Aggregated by root item in a query editor.
	/// </summary>
	internal class AggregatedByRootItem : VirtualItem<QueryEditor>
	{
		/// <summary>
		/// Creates a new <see cref="AggregatedByRootItem"/>.
		/// </summary>
		public AggregatedByRootItem(QueryEditor editor)
			: base(editor, ItemKind.AggregatedBy.Id, ItemKind.AggregatedBy.Children)
		{
		}
	}
}
