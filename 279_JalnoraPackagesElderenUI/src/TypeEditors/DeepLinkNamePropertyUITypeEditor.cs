using System;
using System.Collections.Generic;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using System.ComponentModel;
using Jalnora.Architecture.Common.Descriptors;


namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    /// <summary>
    /// Enables users to edit a <see cref="DeepLinkNameProperty"/> at design time, using whatever editor interface is appropriate for the value type.
    /// </summary>
    /// <remarks>See <see href="https://msdn.microsoft.com/en-us/library/system.drawing.design.uitypeeditor.aspx">MSDN</see>.</remarks>
    public class DeepLinkNamePropertyUITypeEditor : UITypeEditor
    {     

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The selection options are built fresh on every edit and do not depend on context.
            SelectObjectOptions infoSelectService = GetInfo(context);


            DeepLinkNameProperty propertyValue;
            propertyValue = new DeepLinkNameProperty();

            // A fresh property is always returned, so the original value is never mutated; the
            // name list is copied rather than shared. If value is null or another type, the result
            // starts with an empty list.
            if (value is DeepLinkNameProperty)
            {

                // Inicializamos la propiedad del objeto que mostramos en BL con la actual
                propertyValue.DeepLinkNameList = new List<string>(((DeepLinkNameProperty)value).DeepLinkNameList);

             }


            // Show selector dialog

            foreach (KBObject selectedItem in UIServices.SelectObjectDialog.SelectObjects(infoSelectService))
               {
                // Null entries from the dialog are skipped so AddObject only ever receives a real
                // object.
                if (selectedItem != null)
                {
                    // Selected objects are added on top of the names already copied in; existing
                    // names are kept, not replaced.
                    propertyValue.AddObject(selectedItem);
                }
            }

            // If the dialog yields no objects, this still returns a new property holding only the
            // copied names, not the original instance.
            return propertyValue;
        }



        /// <summary>
        /// Gets a <see cref="SelectObjectOptions"/> object configured for selecting web panels and transactions.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <returns>The <see cref="SelectObjectOptions"/> object.</returns>
        public SelectObjectOptions GetInfo(ITypeDescriptorContext context)
        {
            // Multiple selection lets several objects be added in one pass; creating new objects
            // from this picker is turned off.
            SelectObjectOptions infoSelectService = new SelectObjectOptions()
            {
                MultipleSelection = true,
                SupportCreateAction = false,  // no se puede crear en esta picker
                HideInterfaceObjects = true,
            };
            // Only web panels and transactions are offered, so the deep-link list can only gain
            // objects of these two types.
            infoSelectService.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.WebPanel));
            infoSelectService.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Transaction));
            return infoSelectService;
        }


        /// <summary>
        /// Gets the editor style used by the <see cref="EditValue(ITypeDescriptorContext, IServiceProvider, Object)"/> method.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <returns>A <see cref="UITypeEditorEditStyle"/> style that indicates the editing style the editor provides.</returns>
        /// <remarks>See <see href="https://msdn.microsoft.com/en-us/library/system.drawing.design.uitypeeditor.geteditstyle.aspx">MSDN</see>.</remarks>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal matches the dialog opened in EditValue, which blocks until the user closes it.
            return UITypeEditorEditStyle.Modal;
        }
    }
}
