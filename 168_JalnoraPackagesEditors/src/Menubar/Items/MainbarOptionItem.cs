/*
 * Main bar option node, which may nest command options to any depth. Child nodes are built
 * recursively from the option's Commands list. The node listens to the option's property changes,
 * so toggling Separator makes the editor rebuild its children. A separator has no children and
 * only offers insertion beside itself. Dispose detaches that listener and disposes child nodes in
 * turn, so the editor has to dispose a node when it is removed.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Packages.Editors.Groups;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Services;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.Menubar.Items
{
    // Opcion del menu, puede tener submenus
	internal class MainbarOptionItem : BaseMenubarOptionItem, IDisposable
    {
        public MainbarOptionItem(MenubarEditor editor)
			: this(editor, new MenuBarOption(editor.Menubar))
        {
        }

        public MainbarOptionItem(MenubarEditor editor, MenuBarOption data)
			: base(editor, MBROPTION.Kind_Enum.MainBar, data)
        {
			// The subscription is undone in Dispose, which the editor calls after the node is
			// deleted.
			data.PropertyValueChanged += new PropertyValueChangedHandler(MenuBarOption_PropertyValueChanged);
        }

		void MenuBarOption_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "Separator")
				Editor.ReloadItems(this);
		}

		internal IEnumerable<StructItem> CreateChildItems()
		{
			// A separator yields no children, so after ReloadItems it becomes a leaf.
			if (MenuBarOption.Separator)
				yield break;

			foreach(MenuBarOption command in MenuBarOption.Commands)
			{
				MainbarOptionItem commandItem = new MainbarOptionItem(Editor, command);
				// Each command's subtree is filled before the command is yielded, so the whole
				// nested menu is built in one pass.
				foreach (StructItem subCommandItem in commandItem.CreateChildItems())
				{
				    commandItem.Items.Add(subCommandItem);
				}
				yield return commandItem;
			}			
		}

		public override StructItemKind GetDefaultInsertKind()
		{
			if (MenuBarOption.Separator)
			{
				if (Parent != null)
				{
					StructItemKind defaultInsertKind = Parent.GetDefaultInsertKind();
					// Evitamos los nodos de root que no pueden cambiar (delete and cut)
					if (defaultInsertKind != StructItemKind.None && Parent.GetInsertPositionFor(defaultInsertKind).IsChildOf(Parent))
						return defaultInsertKind;
				}
				return StructItemKind.None;
			}
			return base.GetDefaultInsertKind();
		}

		public override StructPosition GetInsertPositionFor(StructItemKind kind)
		{
			if (MenuBarOption.Separator)
			{
				// A new sibling goes right after the separator, as long as the parent accepts this
				// node's kind.
				if (Parent != null && Parent.Kind.Children.Contains(Kind))
					return StructPosition.After(this);
				return StructPosition.Undefined();
			}
			return base.GetInsertPositionFor(kind);
		}

        #region StructItem Members

        public override string GetImageKey()
        {
			if (!MenuBarOption.Separator)
				return ItemImage.MainbarOption;
			return ItemImage.Separator;
		}

		#endregion

		#region Membres de System.IDisposable
		public void Dispose()
		{
			MenuBarOption.PropertyValueChanged -= new PropertyValueChangedHandler(MenuBarOption_PropertyValueChanged);

            foreach (StructItem commandItem in Items)
            {
                IDisposable disposable = commandItem as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
		}
		#endregion
	}
}
