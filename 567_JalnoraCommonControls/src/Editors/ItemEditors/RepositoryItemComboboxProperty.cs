using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// A combo whose values come from the property descriptor of the cell it edits or draws, and
	/// whose text is the descriptor's converter text.
	/// </summary>
	public class RepositoryItemComboboxProperty : RepositoryItemComboBox
	{
		internal ItemPropertyDescriptor PropertyDescriptor { get; set; }

		public override BaseEdit CreateEditor()
		{
			return new ComboboxPropertyEdit(this);
		}

		public override BaseEditViewInfo CreateViewInfo()
		{
			return new ComboboxPropertyViewInfo(this);
		}

		public override string GetDisplayText(object editValue)
		{
			ItemPropertyDescriptor pd = PropertyDescriptor;
			if (pd != null && pd.Converter != null && editValue != null)
			{
				return pd.ConvertToString(editValue);
			}

			return base.GetDisplayText(editValue);
		}
	}
}
