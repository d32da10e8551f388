/*
 * Gathers everything the object picker needs: the object types to offer, predicates on those types
 * and on the objects, the current value, defaults for the parent, category and pattern, and
 * several display flags. Every plain boolean property not set in the constructor starts false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// Options for the object picker dialog. The lists are created once and exposed for in-place
    /// changes, not replaced. Multiple selection, the create action and the category and module
    /// filters are on unless turned off; an empty Location centers the dialog.
    /// </summary>
    public class SelectObjectOptions
    {
        private List<KBObjectDescriptor> m_ObjectTypes = new List<KBObjectDescriptor>();
        /// <summary>
        /// Predicates applied to object-type descriptors, separate from Filters, which test the
        /// objects themselves.
        /// </summary>
        private List<Predicate<KBObjectDescriptor>> m_ObjectTypesFilters = new List<Predicate<KBObjectDescriptor>>();
        private List<Predicate<IKBObject>> m_Filters = new List<Predicate<IKBObject>>();
        private bool m_MultipleSelection = true;

        public SelectObjectOptions()
        {
            this.SupportCreateAction = true;
            this.ShowCategoryFilter = true;
            this.ShowModuleFolderFilter = true;
        }

        /// <summary>
        /// Returns a new instance on every read, equivalent to calling the constructor, so changing
        /// one does not affect later reads.
        /// </summary>
        public static SelectObjectOptions Default
        {
            get
            {
                SelectObjectOptions options = new SelectObjectOptions(); 
                return options;
            }
        }

        public List<KBObjectDescriptor> ObjectTypes
        {
            get { return m_ObjectTypes; }
        }

        public List<Predicate<KBObjectDescriptor>> ObjectTypesFilters
        {
            get { return m_ObjectTypesFilters; }
        }

        public bool MultipleSelection
        {
            get { return m_MultipleSelection; }
            set { m_MultipleSelection = value; }
        }

        public List<Predicate<IKBObject>> Filters
        {
            get { return m_Filters; }
        }

        public KBObject CurrentValue { get; set; }
        public IKBObjectParent DefaultParent { get; set; }
        public KBCategory DefaultCategory { get; set; }
        public string DefaultPattern { get; set; }
        public string OptionsNameIdentifier { get; set; }
        public bool ShowOnlyRootModule { get; set; }
        public bool SupportCreateAction { get; set; }

        public bool HideInterfaceObjects { get; set; }
        public string DialogTitle { get; set; }
        public System.Drawing.Point Location { get; set; }
        public bool ShowCategoryFilter { get; set; }
        public bool ShowModuleFolderFilter { get; set; }
        public bool ShowModuleInterfaces { get; set; }
        public bool SetCardsLayout { get; set; }
        public object SelectFrom { get; set; }

        /// <summary>
        /// Marked obsolete as an error, so any compiled use fails. It only mirrors
        /// HideInterfaceObjects negated.
        /// </summary>
        [Obsolete("No longer supported; use 'HideInterfaceObjects' instead.", true)]
        public bool ShowInterfaceObjects
        {
            get { return !this.HideInterfaceObjects; }
            set { this.HideInterfaceObjects = !value; }
        }
    }
}
