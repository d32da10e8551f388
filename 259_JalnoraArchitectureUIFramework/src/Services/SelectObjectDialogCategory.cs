/*
 * A named category for the select-object dialog, holding a collection of object-type descriptors
 * and a collection of namespaces. Both collections are created once and filled in place through
 * their interfaces. The category can show a display name that differs from its name.
 */
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class SelectObjectDialogCategory
    {
        private readonly string m_Name;
        private readonly string m_DisplayName;
        private readonly BaseCollection<KBObjectDescriptor> m_Types;
        private readonly BaseCollection<string> m_Namespaces;        

        public SelectObjectDialogCategory(string name)
        {
            m_Name = name;
            // Both collections are created here, and the two-argument constructor chains to this
            // one, so Types and Namespaces are never null.
            m_Types = new BaseCollection<KBObjectDescriptor>();
            m_Namespaces = new BaseCollection<string>();
        }

        /// <summary>
        /// A category shown under another name than its own; a null display name shows the name.
        /// </summary>
        public SelectObjectDialogCategory(string name, string displayName) : this(name)
        {
            m_DisplayName = displayName;
        }

        public string DisplayName
        {
            get
            {
                // Falls back to Name when no display name was given. For example, a category built
                // with only the name "Main" shows "Main".
                return m_DisplayName ?? m_Name;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public IBaseCollection<KBObjectDescriptor> Types
        {
            get
            {
                return m_Types;
            }
        }

        public IBaseCollection<string> Namespaces
        {
            get
            {
                return m_Namespaces;
            }
        }

        public Icon Icon { get; set; }
    }
}
