using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using VisualHint.SmartPropertyGrid;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Edits a value as free text (for types whose CustomPropertyFeelAttribute asks for Suggest); with suggest,
	/// the text box proposes the converter's standard values while typing.
	/// </summary>
	internal class CustomEditFeel : PropertyFeel
	{
		private readonly bool m_suggest;

		public CustomEditFeel(VisualHint.SmartPropertyGrid.PropertyGrid grid, bool suggest) : base(grid)
		{
			m_suggest = suggest;
		}

		public override Control CreateEditor(PropertyEnumerator propEnum)
		{
			PropertyValue value = propEnum.Property.Value;
			TextBox box = new TextBox { BorderStyle = BorderStyle.None, Text = value.DisplayString };
			if (m_suggest)
			{
				PropertyTypeDescriptorContext context = value.GetTypeDescriptorContext(propEnum);
				TypeConverter converter = context.PropertyDescriptor.Converter;
				if (converter.GetStandardValuesSupported(context))
				{
					AutoCompleteStringCollection suggestions = new AutoCompleteStringCollection();
					foreach (object standard in converter.GetStandardValues(context))
						suggestions.Add(converter.ConvertToString(context, CultureInfo.CurrentCulture, standard));
					box.AutoCompleteCustomSource = suggestions;
					box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					box.AutoCompleteSource = AutoCompleteSource.CustomSource;
				}
			}
			return box;
		}
	}
}
