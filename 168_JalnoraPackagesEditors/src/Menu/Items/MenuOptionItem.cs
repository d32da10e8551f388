/*
 * Represents one menu option as a row of the menu editor, wrapping a MenuOption and listening for
 * changes to its properties. When the option refers to another menu, CreateChildItems expands that
 * menu's options into nested rows. The expansion stops when it reaches the edited menu or the menu
 * of an ancestor option. Changing the referenced object makes the editor rebuild those rows. Only
 * rows directly under the root can be edited, deleted or selected, and Dispose detaches the
 * handler for this row and its children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Menu;
using Jalnora.Udm.Framework;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Packages.Editors.Menu.Items
{
	class MenuOptionItem : StructItem, IDisposable
	{
		public MenuOptionItem(MenuEditor editor) : this(editor, new MenuOption(editor.Menu)) { }

		public MenuOptionItem(MenuEditor editor, MenuOption data)
			: base(editor, ItemKind.Option, data)
		{
			// Dispose removes this subscription; until then the option's event keeps a reference
			// to this item.
			data.PropertyValueChanged += MenuOption_PropertyValueChanged;
		}

		private void MenuOption_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "idGenexusObject")
			{
				Editor.ReloadItems(this);
			}
		}

		private bool IsMenu()
		{
			KBObjectReference objectReference = this.MenuOption.ElderenObject;
			return objectReference != null && objectReference.Type == ObjClass.Menu;
		}

		public new MenuEditor Editor { get { return base.Editor as MenuEditor; } }

		public MenuOption MenuOption { get { return Data as MenuOption; } }

		/// <summary>
		/// Lazy: yields nothing unless this option references a menu. The parent argument is the
		/// row this one sits under, and the cycle check walks up from it.
		/// </summary>
		internal IEnumerable<StructItem> CreateChildItems(StructItem parent)
		{
			if (IsMenu())
			{
				EntityKey key = this.MenuOption.ElderenObject.EntityKey;
				if (key == Editor.Menu.Key)
				{
					//It would be a circular reference.
					yield break;
				}
				// Climbs through MenuOptionItem ancestors. If an ancestor already expands the same
				// menu, expanding it again here would nest that menu inside itself.
				MenuOptionItem parentOption = parent as MenuOptionItem;
				while (parentOption != null)
				{
					if (parentOption.IsMenu() &&
						key == parentOption.MenuOption.ElderenObject.EntityKey)
					{
						yield break;
					}
					parentOption = parentOption.Parent as MenuOptionItem;
				}

				Genexus.Common.Objects.Menu m = this.MenuOption.ElderenObject.GetKBObject(Editor.Menu.Model) as Genexus.Common.Objects.Menu;
				if (m != null)
				{
					foreach (MenuOption option in m.MenuStructure.Options)
					{
						MenuOptionItem optionItem = new MenuOptionItem(Editor, option);
						// Each new row's children are built before the row is yielded, with this
						// row passed as their parent.
						foreach (StructItem childItem in optionItem.CreateChildItems(this))
						{
							optionItem.Items.Add(childItem);
						}
						yield return optionItem;
					}
				}
			}
		}

		/// <summary>
		/// These keys match the icons that MenuEditor.DefineIcons registers. An option with an
		/// object gets its type GUID as a string; an option with no object gets the MissingKBObject
		/// GUID.
		/// </summary>
		public override string GetImageKey()
		{
			if (this.MenuOption != null && this.MenuOption.ElderenObject != null)
			{
				return this.MenuOption.ElderenObject.Type.ToString();
			}

			return typeof(MissingKBObject).GUID.ToString();
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
			{
				return new MenuOptionNameCell(this, column);
			}

			return base.CreateCell(column);
		}

		public override bool CanEdit()
		{
			// True only when the parent is the root. Rows expanded from a referenced menu sit
			// deeper, so they are read-only.
			return (Parent != null && Parent.Parent == null);
		}

		public override bool CanDelete()
		{
			return (Parent != null && Parent.Parent == null);
		}

		public override object SelectionObject
		{
			get { return CanEdit() ? base.SelectionObject : null; }
		}

		/// <summary>
		/// A new option goes after the top-level ancestor, found by climbing while the parent is
		/// still an option. For example, from a grandchild row it climbs two levels.
		/// </summary>
		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			if (kind == ItemKind.Option)
			{
				MenuOptionItem sibling = this;
				while (sibling.Parent is MenuOptionItem)
				{
					sibling = sibling.Parent as MenuOptionItem;
				}
				return StructPosition.After(sibling);
			}
			return base.GetInsertPositionFor(kind);
		}

		public void Dispose()
		{
			this.MenuOption.PropertyValueChanged -= MenuOption_PropertyValueChanged;

			foreach (StructItem item in Items)
			{
				IDisposable disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
}
