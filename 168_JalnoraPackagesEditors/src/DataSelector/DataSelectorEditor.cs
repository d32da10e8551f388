/*
 * Maps between the data selector part and the editor tree. Loading builds a root item with one
 * condition item per stored condition. Saving rewrites the part's condition list from the root's
 * children, in tree order. New condition items are created bound to the same data selector part.
 */
using Jalnora.Packages.Editors.Items;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.DataSelector.Items;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Editors.Common;
using Commands = Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen;

namespace Jalnora.Packages.Editors.DataSelector
{
	partial class DataSelectorEditor : StructPartEditor
	{
		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			// Both commands are registered here with no execute or query delegate.
			commands.AddCommand(Commands.ExpandNextLevels, null, null);
			commands.AddCommand(Commands.CollapseNextLevels, null, null);
		}


		protected override void SaveToPart()
		{
			DataSelectorEditorPart part = this.DocumentPart as DataSelectorEditorPart;

			DataSelectorPart genPart = part.GetData() as DataSelectorPart;

			// Clearing first makes the part mirror the tree exactly, so removed or reordered items
			// are reflected; only direct children of the root are saved.
			genPart.Conditions.Clear();
			foreach (StructItem item in part.RootItem.Items)
			{
				genPart.Conditions.Add(item.Data as DataSelectorCondition);
			}
		}

		internal DataSelectorPart DataSelector
		{
			get => ((IViewed)DocumentPart).GetData() as DataSelectorPart;
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Root)
				return new Items.RootItem(this);
			else if (kind == ItemKind.Condition)
				return new Items.ConditionItem(this, new DataSelectorCondition(this.DataSelector));

			return base.CreateItem(kind);
		}

		protected override void LoadFromPart()
		{
			var root = new Items.RootItem(this) as RootItem;

			foreach (var cond in this.DataSelector.Conditions)
			{

				root.Items.Add(new ConditionItem(this, cond));
			}

			// The root is inserted only after all its children have been added.
			this.InsertItem(StructPosition.Root(), root);
		}

	}
}
