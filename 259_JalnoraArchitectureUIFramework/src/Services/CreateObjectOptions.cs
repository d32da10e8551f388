/*
 * Options for creating an object, in which opening it afterwards and showing categories default to
 * true. Type and Types share one backing list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class CreateObjectOptions
    {
        private readonly List<KBObjectDescriptor> m_Types;

        public CreateObjectOptions()
        {
            m_Types = new List<KBObjectDescriptor>();
            OpenAfterwards = true;
            ShowCategories = true;
        }

        public Module Module { get; set; }

        /// <summary>
        /// Type is a view on the first entry of Types. Reading it returns that entry, or null when
        /// the list is empty. Setting it clears the list and adds only the new value. For example,
        /// with Types holding A and B, setting Type to C leaves only C, and setting null leaves it
        /// empty.
        /// </summary>
        public KBObjectDescriptor Type
        {
            get { return m_Types.Count > 0 ? m_Types[0] : null; }
            set
            {
                m_Types.Clear();

                if (value != null)
                    m_Types.Add(value);
            }
        }

        public IList<KBObjectDescriptor> Types
        {
            get { return m_Types; }
        }

        public string Name { get; set; }

        public Folder Folder { get; set; }
        public KBCategory Category { get; set; }

        public bool OpenAfterwards { get; set; }

        public bool IgnoreBuilder { get; set; }
        public bool ShowCategories { get; set; }
	}

}
