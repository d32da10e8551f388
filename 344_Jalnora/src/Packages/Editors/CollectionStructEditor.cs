using System.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors
{
	/// <summary>
	/// Written from its callers (279's DomainsEditor, CollectionRootItem): a structure editor of a
	/// list of knowledge base objects (e.g. the domains of the model), one row of ItemKind each under
	/// a root row titled Title. A row the user inserts or edits saves its object; one the user
	/// deletes deletes it (UpdateItemData).
	/// </summary>
	public abstract class CollectionStructEditor : StructEditorPlus
	{
		public string Title { get; set; }

		/// <summary>
		/// The kind of the rows (the root row's children).
		/// </summary>
		public abstract StructItemKind ItemKind { get; }

		/// <summary>
		/// Loads the objects of the current model.
		/// </summary>
		public void LoadEditor(IEnumerable objects)
		{
			LoadEditor(objects, UIServices.KB.CurrentModel);
		}

		/// <summary>
		/// Empties the editor and shows the objects, each in a row made by CreateItem(ItemKind). With
		/// no objects the editor stays empty; with no model it is read-only (a new row's object is
		/// made in the current model).
		/// </summary>
		public void LoadEditor(IEnumerable objects, KBModel model)
		{
			Clear();
			ReadOnly = model == null;
			if (objects == null)
				return;

			Flags.Loading = true;
			try
			{
				CollectionRootItem rootItem = new CollectionRootItem(this);
				foreach (object obj in objects)
				{
					StructItem item = CreateItem(ItemKind);
					item.Data = obj;
					rootItem.Items.Add(item);
				}

				InsertItem(StructPosition.Root(), rootItem);
			}
			finally
			{
				Flags.Loading = false;
			}
		}

		protected override void OnAfterInsertItem(StructItemEventArgs args)
		{
			base.OnAfterInsertItem(args);
			UpdateItemData(args.Item, Mode.Create);
		}

		protected override void OnAfterEditItem(StructItemCellEventArgs args)
		{
			base.OnAfterEditItem(args);
			UpdateItemData(args.Item, Mode.Update);
		}

		protected override void OnAfterDeleteItem(StructItemEventArgs args)
		{
			base.OnAfterDeleteItem(args);
			UpdateItemData(args.Item, Mode.Remove);
		}

		/// <summary>
		/// Saves the row's object (Create, Update) or deletes it (Remove, the row being deleted
		/// already); false when the row holds no object or the service refuses.
		/// </summary>
		protected virtual bool UpdateItemData(StructItem item, Mode mode)
		{
			KBObject obj = item.Data as KBObject;
			if (obj == null)
				return false;

			if (mode == Mode.Remove)
				return UIServices.Objects.Delete(obj, false);

			return UIServices.Objects.Save(obj);
		}
	}
}
