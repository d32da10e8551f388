/*
 * Parameter item wrapping a DataSelector Variable, with an editable type cell and a name cell that
 * renames the variable. It exposes the variable as its typed object and reports the module of the
 * variable's KBObject. The IsEnum flag is kept on the item and redraws the node whenever it is
 * set.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.VisualStyle;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.Common.Items;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ParamVariableItem : StructItem, ITypedItem, IGetObjectModule
	{
		#region Constructors

		public ParamVariableItem(DataSelectorStructureEditor editor)
			: this(editor, null)
		{
		}

		public ParamVariableItem(DataSelectorStructureEditor editor, Variable data)
			: base(editor, ItemKind.ParamVariable, data)
		{
		}

		#endregion 

		#region Public properties

		public new DataSelectorStructureEditor Editor
		{
			get
			{
				return base.Editor as DataSelectorStructureEditor;
			}
		}

		public Variable Variable
		{
			get
			{
				return Data as Variable;
			}
		}

		public bool IsEnum
		{
			get
			{
				return m_IsEnum;
			}
			// Redraws on every set, even when the value is unchanged.
			set
			{
				m_IsEnum = value;
				UpdateNode();
			}
		}
		bool m_IsEnum;

		#endregion

		#region Overrides

		public override string GetImageKey()
		{
			return ItemImage.ParamVariable;
		}

		#region Cells

		/// <summary>
		/// Type and name columns get dedicated cells; any other column falls back to the base cell.
		/// </summary>
		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == DefaultColumn.Type)
			{
				return new TypeCell<ParamVariableItem>(this, column);
			}
			else if (column.Name == DefaultColumn.Name)
			{
				return new ParamVariableNameCell(this, column);
			}

			return base.CreateCell(column);
		}

		#endregion

		#endregion

		#region ITypedItem Members

		public ITypedObject TypedObject
		{
			get
			{
				return Variable;
			}
		}

		#endregion

		#region IGetObjectModule Members

		public Jalnora.Architecture.Common.Objects.Module Module
		{
			get
			{
				// Null when there is no variable or it has no KBObject.
				if (Variable != null && Variable.KBObject != null)
					return Variable.KBObject.Module;

				return null;
			}
		}

		#endregion
	}
}
