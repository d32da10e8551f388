/*
 * Edits an ObjectParametersType property in a modal dialog. The value is turned into a
 * comma-separated string with the type's converter, passed to ObjectParametersEditorControl, and
 * the dialog's parameters are then joined and converted back. The KB object for the dialog is
 * found through the hosting web panel, then the context instance, then a property manager's owner.
 * Cancelling, or a converter that cannot convert to and from string, leaves the value unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using System.Globalization;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts.WebForm;



namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ObjectParametersUITypeEditor : UITypeEditor
    {
        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            TypeConverter objParamConverter = TypeDescriptor.GetConverter(typeof(ObjectParametersType));

            //Only if the type converter exists & can translate a variable into a string & viceversa.
            if (objParamConverter == null || !objParamConverter.CanConvertTo(typeof(string)) || !objParamConverter.CanConvertFrom(typeof(String)))
            {
                return value;
            }
            
            // A null value becomes a null string, which the dialog loads as an empty list.
            string val = (value == null) ? null : objParamConverter.ConvertTo(context, CultureInfo.CurrentCulture, value, typeof(string)) as string;
            
            KBObject obj = null;
            try
            {
                //this retrieves the KBObject from the hosting web panel.
                obj = ContextWebProp.GetKBObject(context);
            }
            catch (Exception ex)
            {
                Common.Exceptions.ExceptionManager.LogException(ex);
            }

            // Fallback when the web panel yields no object or fails; its failure is only logged.
            if (obj == null && context != null && context.Instance != null)
            {
                obj = context.Instance as KBObject;
                if (obj == null && (context.Instance is Common.Properties.PropertyManager))
                {
                    obj = (context.Instance as Common.Properties.PropertyManager).Owner as KBObject;
                }
            }
            using (ObjectParametersEditorControl editor = new ObjectParametersEditorControl(obj, context.Instance, val))
            {
                if (editor.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                {
                    List<string> param = new List<string>();
                    foreach (ObjectParametersEditorControl.ObjectParameter p in editor.Parameters)
                    {
                        param.Add(p.Value);
                    }
                    // No parameters give an empty string rather than a null one.
                    if (param.Count == 0)
                    {
                        val = string.Empty;
                    }
                    else
                    {
                        // Joined with ", " so LoadParamList can split on commas, trim and rejoin
                        // quoted text: "&X", "'a, b'" and "5" round-trip as "&X, 'a, b', 5".
                        val = string.Join(", ", param);
                    }
                    return objParamConverter.ConvertFrom(context, CultureInfo.CurrentCulture, val);
                }
            }
            // Reached when the dialog is not closed with OK.
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style makes the property grid show a button that opens EditValue.
            return UITypeEditorEditStyle.Modal;
        }
    }
}
