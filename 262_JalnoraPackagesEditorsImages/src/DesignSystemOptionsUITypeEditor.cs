/*
 * Edits a string value in a modal property grid. The grid works on a DesignSystemOptions built
 * from the SingleImage being edited, seeded with the current value. The new value is returned only
 * when the dialog closes with OK, and otherwise the original value is kept.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Packages.Editors.Images
{
	public class DesignSystemOptionsUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			DesignSystemOptions options = new DesignSystemOptions((SingleImage)context.Instance);
			options.Value = (string)value;
			
			using(PropertyGridExModal pg = new PropertyGridExModal(Messages.FormatSelectOptions(options.DesignSystem.Name), options))
			{
				if (pg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					return options.Value;
				}
			}
			return value;
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal style makes the property grid offer a button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
