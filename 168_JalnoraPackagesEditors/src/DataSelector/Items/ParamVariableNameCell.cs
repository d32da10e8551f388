/*
 * Name cell of a parameter variable: reading gives the variable's name or empty, and writing
 * renames the variable and then calls DataType.SetDefault on it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ParamVariableNameCell : StructCell
	{
		#region Constructors

		public ParamVariableNameCell(ParamVariableItem item, StructColumn column)
			: base(item, column)
		{
		}

		#endregion

		#region Public properties

		public new ParamVariableItem Item
		{
			get
			{
				return base.Item as ParamVariableItem;
			}
		}

		#endregion

		public override object Value
		{
			get
			{
				if (Item.Variable == null)
				{
					return string.Empty;
				}
				else
				{
					return Item.Variable.Name;
				}
			}
			set
			{                
				// Item.Variable must be set before a write, since it is used directly; the default
				// type is applied only after the rename.
				Item.Variable.Name = value.ToString();              
                DataType.SetDefault(Item.Variable);
			}
		}
    }
}
