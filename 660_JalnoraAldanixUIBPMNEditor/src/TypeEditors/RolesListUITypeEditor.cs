using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Controls;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors
{

    /// <summary>
    /// UITypeEditor that allows the user to assign a <see cref="RoleObject"/> to a <see cref="FlowNode"/>
    /// </summary>
    public class RolesListUITypeEditor : UITypeEditor
    {
        /// <summary>
        /// Gets a value indicating that the <see cref="RolesListUITypeEditor"/> work modally
        /// </summary>
        /// <param name="context">The <see cref="ITypeDescriptorContext"/></param>
        /// <returns>A <see cref="UITypeEditorEditStyle"/></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        /// <summary>
        /// Edita el valor de la propiedad y lo retorna seteado
        /// </summary>
        /// <param name="context">The <see cref="ITypeDescriptorContext"/></param>
        /// <param name="provider">The <see cref="IServiceProvider"/></param>
        /// <param name="value">The value to be edited</param>
        /// <returns>The edited and updated value</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Only FlowNode instances are edited; anything else returns the value unchanged.
            if (context.Instance is FlowNode)
            {
                KBModel model = ConverterHelper.GetModelFromContext(context);
                // ToDictionary throws if two model roles share a name.
                Dictionary<string, RoleObject> availableRoles = RoleObject.GetAll(model).ToDictionary(role => role.Name);
                List<RoleObject> selectedRoles = new List<RoleObject>();

                KBObjectReferenceList currentList = context.PropertyDescriptor.GetValue(context.Instance) as KBObjectReferenceList;
                if (currentList != null)
                {
                    foreach (var item in currentList)
                    {
                        // References that no longer resolve to a role are dropped, so they
                        // disappear from the list if the user confirms.
                        RoleObject role = item.GetKBObject(model) as RoleObject;
                        if (role != null)
                        {
                            availableRoles.Remove(role.Name); // Remove in case we have duplicates in selectedRoles. 
                            selectedRoles.Add(role);
                        }
                    }
                }


                using (var roleSelector = new TwoListSelectorDialog(Messages.ModelRoles, Messages.SelectedRoles))
                {
                    roleSelector.Text = Messages.AssignRolesTask;
                    foreach (RoleObject role in availableRoles.Values)
                    {
                        roleSelector.AddSourceItem(role);
                    }
                    foreach (RoleObject role in selectedRoles)
                    {
                        roleSelector.AddSelectedItem(role);
                    }
                    // Cancelling leaves value as passed in; on OK a new reference list replaces it
                    // in the dialog's order.
                    roleSelector.ShowDialog();
                    if (roleSelector.DialogResult == DialogResult.OK)
                    {
                        currentList = new KBObjectReferenceList();
                        currentList.AddRange(roleSelector.SelectedItems.OfType<RoleObject>().Select(role => new KBObjectReference(role.Key)));
                        value = currentList;
                    }
                }
            }

            return value;
        }
    }
}
