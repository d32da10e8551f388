/*
 * Shows object-selection dialogs over the main window and returns the objects the user picked.
 * When the options name exactly one object type that has a registered custom dialog, the request
 * goes to that dialog instead of the built-in one. After the built-in dialog closes with OK,
 * selected objects still in Open mode are saved before they are returned. A category registry,
 * created on first access, holds named dialog categories and starts with an "all" entry and an
 * "objects" entry limited to one namespace.
 */
#region USES

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Exceptions;

#endregion

namespace Jalnora.Core.UI.Services
{
    [Guid("490210B3-6C4B-407b-BB79-BDB10A2C8203")]
    public class SelectObjectDialogService : AbstractService, ISelectObjectDialogService
    {
        /// <summary>
        /// Returns an empty list rather than null when the dialog is cancelled or a custom dialog
        /// returns null, so callers can iterate the result without a null check.
        /// </summary>
        public IList<KBObject> SelectObjects(SelectObjectOptions options)
        {
            ICustomSelectObjectDialog customDialog;
            if (TryGetCustomDialog(options, out customDialog))
            { IList<KBObject> objs = customDialog.SelectObjects(options); return objs != null ? objs : new List<KBObject>(); }

            using (SelectObjectDialog dialog = CreateDialog(options))
            {
                if (dialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
                {
                    // Save failures are logged and swallowed, so the selection is still returned;
                    // a failure also ends the loop, leaving later Open objects unsaved.
                    try
                    {
                        // Only objects whose Mode is Open are saved; all others are returned as
                        // they are.
                        foreach (KBObject obj in dialog.SelectedObjects.Where(x => x.Mode == Common.Mode.Open))
                        {
                            obj.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }
                    return dialog.SelectedObjects;
                }
                return new List<KBObject>();
            }
        }

        /// <summary>
        /// Sets single selection on the caller's own options object, so the change is still there
        /// after the call. A custom dialog's first result is returned, or null when it returns null
        /// or an empty list.
        /// </summary>
        public KBObject SelectObject(SelectObjectOptions options)
        {
            options.MultipleSelection = false;
            ICustomSelectObjectDialog customDialog;
            if (TryGetCustomDialog(options, out customDialog))
            { IList<KBObject> objs = customDialog.SelectObjects(options); return (objs != null && objs.Count > 0) ? objs[0] : null; }

            using (SelectObjectDialog dialog = CreateDialog(options))
            {
                KBObject obj = null;
                // Yields null when the dialog is not confirmed with OK.
                if (dialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
                {
                    obj = dialog.SelectedObject;
                    // Unlike SelectObjects, a Save failure here is not caught and reaches the
                    // caller.
                    if (obj != null && obj.Mode == Common.Mode.Open)
                    {
                        obj.Save();
                    }
                }
                return obj;
            }
        }

        public ICollection SelectObjectPartItems(string title, string subTitle, KBObject obj, Guid partType)
        {
            return SelectObjectPartItems(new SelectObjectPartOptions(title, subTitle, obj, partType));
        }

        public ICollection SelectObjectPartItems(SelectObjectPartOptions options)
        {
            // Returns null rather than an empty collection when the object has no type descriptor
            // or the dialog is not confirmed.
            if (options.KbObject.TypeDescriptor != null)
            {
                using (SelectObjPartItemDialog dialog = new SelectObjPartItemDialog(options))
                {
                    if (dialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
                    {
                        return dialog.SelectedObjects;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The dialog is set up through its own CreateDialog after construction; the caller
        /// disposes it through its using block.
        /// </summary>
        private SelectObjectDialog CreateDialog(SelectObjectOptions options)
        {
            SelectObjectDialog dialog = new SelectObjectDialog();
            dialog.CreateDialog(options);
            return dialog;
        }

        /// <summary>
        /// Keyed by object type descriptor; registering the same type again replaces the earlier
        /// dialog.
        /// </summary>
        private Dictionary<KBObjectDescriptor, ICustomSelectObjectDialog> m_CustomDialogs = new Dictionary<KBObjectDescriptor, ICustomSelectObjectDialog>();
        private bool TryGetCustomDialog(SelectObjectOptions options, out ICustomSelectObjectDialog customDialog)
        {
            // Custom dialogs apply only when exactly one type is requested; with zero or several
            // types the built-in dialog is used even if some of those types have custom dialogs.
            if (options.ObjectTypes.Count != 1) { customDialog = null; return false; }
            return m_CustomDialogs.TryGetValue(options.ObjectTypes[0], out customDialog);
        }

        public void RegisterCustom(KBObjectDescriptor type, ICustomSelectObjectDialog customDialog)
        {
            m_CustomDialogs[type] = customDialog;
        }


        private SelectObjectDialogCategories m_Categories;
        public ISelectObjectDialogCategories Categories
        {
            get
            {
                // Created lazily on first read, with no locking.
                if (m_Categories == null)
                    m_Categories = new SelectObjectDialogCategories();
                return m_Categories;
            }
        }

    }

    internal class SelectObjectDialogCategories:ISelectObjectDialogCategories
    {
        private const string k_All = "*All";
        private const string k_Objects = "*Objects";
        private Dictionary<string, SelectObjectDialogCategory> m_Categories;

        /// <summary>
        /// Seeds the two built-in categories, so All and Objects always resolve on a fresh
        /// registry.
        /// </summary>
        public SelectObjectDialogCategories()
        {
            m_Categories = new Dictionary<string, SelectObjectDialogCategory>();
            SelectObjectDialogCategory all = new SelectObjectDialogCategory(k_All, Resources.General.CategoryAll);
            Register(all);

            SelectObjectDialogCategory objects = new SelectObjectDialogCategory(k_Objects, Resources.General.CategoryObjects);
            objects.Namespaces.Add("Objects");
            Register(objects);
        }

        public SelectObjectDialogCategory this[string id]
        {
            // Throws KeyNotFoundException for an unknown id; TryGet is the non-throwing lookup.
            get { return m_Categories[id]; }
        }
        #region ISelectObjectDialogCategories Members

        public bool TryGet(string id, out SelectObjectDialogCategory category)
        {
            return m_Categories.TryGetValue(id, out category);
        }

        public SelectObjectDialogCategory Objects
        {
            get { return this[k_Objects]; }
        }

        public SelectObjectDialogCategory All
        {
            get { return this[k_All]; }
        }

        public void Register(SelectObjectDialogCategory category)
        {
            // Rejects a null category and one with an empty name alike with ArgumentNullException.
            if (category == null || string.IsNullOrEmpty(category.Name))
                throw new ArgumentNullException("category");

            // Dictionary.Add throws ArgumentException on a duplicate name, including a second
            // registration under either built-in name.
            m_Categories.Add(category.Name, category);
        }

        #endregion

        #region IEnumerable<SelectObjectDialogCategory> Members

        /// <summary>
        /// Yields the values in dictionary order; registering a category while this enumeration is
        /// running makes it throw.
        /// </summary>
        public IEnumerator<SelectObjectDialogCategory> GetEnumerator()
        {
            foreach (var item in m_Categories.Values)
                yield return item;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

}
