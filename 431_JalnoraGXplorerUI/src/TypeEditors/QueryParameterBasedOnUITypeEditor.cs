/*
 * Sets a QueryParameterBasedOn property by letting the user pick one attribute, variable or domain
 * in a modal selection dialog. The new value is built from the chosen object's model and key. An
 * empty selection, or a first item that is not a KBObject, leaves the value as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Parts.Attributes;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Framework.Services;
using Jalnora.Elderen.Common.Layout.Elements;
using System.Collections;

namespace Jalnora.GXplorer.UI.TypeEditors
{
    public class QueryParameterBasedOnUITypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
                AttributeVariableDialogInfo dialog = new AttributeVariableDialogInfo();
                dialog.MultiSelection = false; //only sinle selection allowed
                dialog.DialogTitle = "Select";                
                dialog.Filter = TypedObjectKind.AttributeVariableDomain;
                dialog.DialogAction = "Select Attribute / Domain";
                // Returns the picked objects. Only the first item is read, since multi-selection
                // is off.
                IList<object> selectedAVD = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(dialog);
                if (selectedAVD.Count > 0)
                {
                    KBObject atts = selectedAVD[0] as KBObject;
                    if (atts != null)
                        value = new QueryParameterBasedOn(atts.Model, atts.Key); 
                }
            
            return value;
        }

        /// <summary>
        /// Modal gives the property an ellipsis button in the grid, and that button runs EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// No preview is painted beside the value in the grid.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
