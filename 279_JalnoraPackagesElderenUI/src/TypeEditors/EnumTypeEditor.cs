/*
 * Edits an EnumValues property through a modal dialog. The typed object given to the dialog comes
 * from the context instance itself or, failing that, from the instance's property bag under
 * "CONTROL_BASED_ON_TYPE". The dialog works on a copy of the current values, and that copy is
 * returned only when the user confirms with OK.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;


using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.UI.Resources;
using VisualHint.SmartPropertyGrid;


namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class EnumTypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// With no service provider the dialog is not shown and the incoming value is returned
			// unchanged.
			if (provider != null)
			{
				ITypedObject typed = context.Instance as Jalnora.Elderen.Common.ITypedObject;
				if (typed == null && context.Instance is IPropertyBag)
				{
					typed = ((IPropertyBag)context.Instance).GetPropertyValue<ITypedObject>("CONTROL_BASED_ON_TYPE");
				}
				
				using (EnumValuesEditorControl list = new EnumValuesEditorControl())
				{
					list.TypedObject = typed;
					EnumValues values = value as EnumValues;
					// Editing a clone means Cancel leaves the caller's EnumValues untouched; a
					// non-EnumValues or null value starts from an empty set.
					list.Values = values != null ? values.Clone() : new EnumValues();
					if (list.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
					{
						value = list.Values;
					}
				}
			}
            return value;
        }

		/// <summary>
		/// Modal makes the property grid show an ellipsis button that calls EditValue.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}
	}
}
