/*
 * Shows and edits a condition's source as text, converting both ways with the TypeConverter
 * registered for DataSelectorConditionSource. The getter returns an empty string when the item has
 * no condition.
 */
namespace Jalnora.Packages.Editors.DataSelector.Items
{
    using global::Jalnora.Common.Controls.Editors;
    using global::Jalnora.Elderen.Common.Parts;
    using System.ComponentModel;

    internal class ConditionNameCell : StructCell
	{
		public ConditionNameCell(ConditionItem item, StructColumn column)
			: base(item, column)
		{
		}

		public ConditionItem Item
		{
			get { return base.Item as ConditionItem; }
		}

		public override object Value
		{
			get
			{
				TypeConverter conv = TypeDescriptor.GetConverter(typeof(DataSelectorConditionSource));
				if (Item.Condition == null)
					return string.Empty;
				return conv.ConvertTo(Item.Condition.Source, typeof(string));
			}
			set
			{
				TypeConverter conv = TypeDescriptor.GetConverter(typeof(DataSelectorConditionSource));
				// The result is cast with as, so a converter result of any other type sets Source
				// to null.
				Item.Condition.Source = conv.ConvertFrom(value as string) as DataSelectorConditionSource;
			}
		}
	}
}
