/*
 * Virtual root item for a collection editor, labelled with the editor's Title.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Items
{
	public class CollectionRootItem : VirtualItem<CollectionStructEditor>
	{
		public CollectionRootItem(CollectionStructEditor editor)
			: base(editor, "Root", editor.Title, editor.ItemKind)
		{ }
	}
}
