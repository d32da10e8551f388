/*
 * Offers dialog-based selection of attributes and variables, and of structure members for a typed
 * object, returning the choices as plain lists. SelectAttributeVariable shows the
 * attribute/variable dialog and copies its typed objects, while SelectMembers shows a part-items
 * dialog on the object's associated structure and keeps only structure items.
 * SelectAttributeDialogWrapper adapts the registered service to the custom select-object dialog,
 * limited to attributes.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.Services
{
    public class SelectAttributeVariableService : AbstractService, Architecture.UI.Framework.Services.ISelectAttributeVariableService
    {
        /// <summary>
        /// Fixed id returned by Id; the new modifier hides any inherited m_id.
        /// </summary>
        static readonly new Guid m_id = new Guid("FE552D71-FE03-4206-A2F5-515A11D8A01E");
        public override Guid Id { get { return m_id; } }

        #region ISelectAttributeVariableService Members


        public IList<object> SelectAttributeVariable()
        {
            return SelectAttributeVariable(new AttributeVariableDialogInfo() );
        }

        /// <summary>
        /// On OK returns a new list copied from the dialog's typed objects; any other result gives
        /// an empty list, never null. The dialog is disposed in both cases.
        /// </summary>
        public IList<object> SelectAttributeVariable(AttributeVariableDialogInfo info)
        {
            using (IAttributeVariableDialog dlg = new SelectAttributeVariableDialog(info))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    List<object> items = new List<object>();
                    foreach (object obj in dlg.TypedObjects)
                    {
                        items.Add(obj);
                    }
                    return items;
                }
            }
            return new List<object>();
        }
        /// <summary>
        /// Same as the overload below with no extra control.
        /// </summary>
        public bool SelectMembers(object typedObj, out ICollection<IStructureItem> selected)
        {
            return SelectMembers(typedObj, null, out selected);
        }

        /// <summary>
        /// Returns false with selected null when the typed object has no associated KB object or
        /// the dialog returns null. Otherwise it shows the object's structure part, hiding members
        /// for external objects and rooting at the typed object's level when one is found, and
        /// returns true with the chosen structure items.
        /// </summary>
        public bool SelectMembers(object typedObj, Control extraControl, out ICollection<IStructureItem> selected)
        {
            KBObject associatedObj = StructureHelper.GetAssociatedObject(typedObj);
            if (associatedObj != null)
            {
                string title = Messages.TitleSelectMembers;
                // The cast requires typedObj to implement INamedObject; any other type throws
                // InvalidCastException.
                string message = Messages.FormatCreatingControlsForVar(((INamedObject)typedObj).Name);
                SelectObjectPartOptions opts = new SelectObjectPartOptions(title, message, associatedObj, StructureHelper.GetStructurePart(associatedObj), extraControl);
                if (associatedObj.Type == ObjClass.ExternalObject)
                    opts.AddFlag("HideMembers");
                if (typedObj is ITypedObject)
                {
                    IStructureItem associatedLevel = StructureHelper.GetAssociatedLevel((ITypedObject)typedObj);
                    if (associatedLevel != null)
                        opts.AddFlag("RootLevel", associatedLevel);
                }
                System.Collections.ICollection coll = Architecture.UI.Framework.Services.UIServices.SelectObjectDialog.SelectObjectPartItems(opts);
                if (coll != null)
                {
                    selected = new List<IStructureItem>(coll.Count);
                    foreach (object obj in coll)
                    {
                        // Items come back either as structure items or as ReadOnlyProperties
                        // wrapping one; anything else is dropped, so the result can be shorter
                        // than coll.
                        IStructureItem structureItem = obj as IStructureItem;
                        if (structureItem == null)
                        {
                            ReadOnlyProperties roProps = obj as ReadOnlyProperties;
                            if (roProps != null)
                                structureItem = roProps.Object as IStructureItem;
                        }
                        if (structureItem != null)
                            selected.Add(structureItem);
                    }
                    return true;
                }
            }
            selected = null;
            return false;
        }
        #endregion
    }
    
    /// <summary>
    /// Adapts the attribute/variable dialog to ICustomSelectObjectDialog, copying the
    /// multiple-selection option and filtering to attributes.
    /// </summary>
    internal class SelectAttributeDialogWrapper : ICustomSelectObjectDialog
    {
        #region ICustomSelectObjectDialog Members
        public IList<KBObject> SelectObjects(SelectObjectOptions options)
        {
            AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
            info.MultiSelection = options.MultipleSelection;
            info.Filter = TypedObjectKind.Attribute;
            List<KBObject> kbobjects = new List<KBObject>();
            // Uses the registered service rather than a new instance; each returned item is cast
            // to KBObject, so an item of another type throws InvalidCastException.
            IList<Object> typedObjs = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
            if (typedObjs != null)
                foreach (KBObject kbObj in typedObjs)
                {
                    kbobjects.Add(kbObj);
                }
            return kbobjects;
        }
        #endregion
    }
}
