// Written from its callers: PropertiesObjectEx.Copy keeps each source object's copy in it (ContainsKey,
// the indexer) so that shared objects are copied once; 627's BusinessProcessDiagramPart copies a
// document's elements through Copy and finishes them with FinishDelayedsCopies; DiagramLink.Copy puts
// itself in Delayeds, to rewire its ports once every node is copied.
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// Maps each object copied during one copy operation to its copy.
    /// </summary>
    public class CopyDictionary : Dictionary<PropertiesObjectEx, PropertiesObjectEx>
    {
        /// <summary>
        /// The copy of <paramref name="source"/>, made once.
        /// </summary>
        public PropertiesObjectEx Copy(PropertiesObjectEx source)
        {
            if (source == null)
                return null;
            PropertiesObjectEx copy;
            if (TryGetValue(source, out copy))
                return copy;
            return source.Copy(this);
        }

        private readonly List<PropertiesObjectEx> m_Delayeds = new List<PropertiesObjectEx>();

        /// <summary>
        /// The source objects whose copies are finished by FinishDelayedsCopies.
        /// </summary>
        public List<PropertiesObjectEx> Delayeds
        {
            get { return m_Delayeds; }
        }

        /// <summary>
        /// Lets each delayed object finish its copy once all the objects are copied (links to copied ports).
        /// </summary>
        public void FinishDelayedsCopies()
        {
            foreach (PropertiesObjectEx source in m_Delayeds.ToArray())
            {
                PropertiesObjectEx copy;
                if (TryGetValue(source, out copy))
                    source.CopyDelayed(this, copy);
            }
            m_Delayeds.Clear();
        }
    }
}
