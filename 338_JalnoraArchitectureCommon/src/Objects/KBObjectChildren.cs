using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// The objects whose parent is the given object, read from its model on Load (or on the
    /// first enumeration) and kept until Load is called again.
    /// </summary>
    public class KBObjectChildren : IEnumerable<KBObject>
    {
        readonly KBObject m_Parent;
        List<KBObject> m_Items;

        public KBObjectChildren(KBObject parent)
        {
            m_Parent = parent;
        }

        public void Load()
        {
            m_Items = new List<KBObject>(m_Parent.Model.Objects.GetChildren(m_Parent));
        }

        public IEnumerator<KBObject> GetEnumerator()
        {
            if (m_Items == null)
                Load();
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
