/*
 * A variables-editor row that wraps a Variable as its data and supplies its image, cells, typed
 * object and module. Renaming goes through VariableNameCell, which may replace the row's Variable
 * entirely depending on whether the new name is a standard one.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.Common.Cells;

namespace Jalnora.Packages.Editors.Variables.Items
{
	internal class VariableItem : StructItem, ITypedItem, IGetObjectModule
	{
		public VariableItem(VariablesEditor editor) : this(editor, null) {}
		public VariableItem(VariablesEditor editor, Variable data) : base(editor, ItemKind.Variable, data)
		{
		}

		public VariablesEditor Editor { get { return base.Editor as VariablesEditor; } }
		public Variable Variable { get { return Data as Variable; } }

        private bool m_IsEnum;
        public bool IsEnum
        {
            get { return m_IsEnum; }
            set
            {
                m_IsEnum = value;
                // Setting the flag refreshes the node so its display reflects the change.
                UpdateNode();
            }
        }

		public override string GetImageKey()
		{
            // Collection variables get their own image; a row with no Variable falls back to the
            // plain variable image.
            if (Variable != null && Variable.IsCollection)
                return ItemImage.VariableCollection;
            else
			    return ItemImage.Variable;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new VariableNameCell(this, column);
			else if (column.Name == "Type")
				return new TypeCell<VariableItem>(this, column);
			else
				return base.CreateCell(column);
		}

		#region ITypedItem Members

		public Jalnora.Elderen.Common.ITypedObject TypedObject { get { return Variable; } }

		#endregion

		#region IGetObjectModule Members

		/// <summary>
		/// Null when the row has no Variable or the Variable has no KBObject.
		/// </summary>
		public Module Module { get { return (Variable != null && Variable.KBObject != null) ? Variable.KBObject.Module : null; } }

		#endregion
	}

	internal class VariableNameCell : NameCell<VariableItem>
	{
		public VariableNameCell(VariableItem item, StructColumn column) : base(item, column) {}

		protected override void SetName(string value)
		{
			VariablesPart part = Item.Variable.Part;
            
			// The standard-name checks come first, so a standard name always swaps in its
			// definition. Renaming a standard variable to a non-standard name replaces it with a
			// fresh Variable in the same part before naming it, so the standard definition is not
			// kept.
			if (VariableDefinition.IsStandard(value))
				Item.Data = VariableDefinition.DefineStandard(part, value);
			else if (VariableDefinition.IsNewStandard(part, value))
				Item.Data = VariableDefinition.DefineNewStandard(part, value);
			else if (Item.Variable.IsStandard)
			{
				Item.Data = new Variable(part);
				base.SetName(value);
			}
			else
				base.SetName(value);
		}
	}
}
