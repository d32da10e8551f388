/*
 * Wraps one GeneXus SDT instance (m_Sdt) plus an optional context behind a typed API. Subclasses
 * keep any lists held by the wrapper in step with the SDT through two abstract hooks. The base
 * pulls from the SDT after adopting one in a constructor, and pushes to it on each read of
 * InnerSdt.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System.Collections.Generic;

namespace Jalnora.GXquery.API
{
    public abstract class ExternalObject<S> where S : GxUserType, new()
    {
        protected abstract void CopyCollectionsToSDT();

        protected abstract void CopyCollectionsFromSDT();

        protected S m_Sdt;

        internal IGxContext Context { get; set; }
        internal S InnerSdt
        {
            get
            {
                CopyCollectionsToSDT();
                return m_Sdt;
            }
        }
        public ExternalObject()
        {
            m_Sdt = new S();
        }
        public ExternalObject(S sdt)
        {
            // Adopts the caller's instance by reference, so later edits through the wrapper change
            // that same object.
            m_Sdt = sdt;
            CopyCollectionsFromSDT();
        }
        public ExternalObject(IGxContext context)
        {
            Context = context;
            m_Sdt = new S();
        }
        public ExternalObject(IGxContext context, S sdt)
        {
            Context = context;
            m_Sdt = sdt;
            CopyCollectionsFromSDT();
        }

        internal static IGxCollection MapListToGxCollection<K>(List<K> lst)
        {
            IGxCollection gxCollection = new GxSimpleCollection();
            foreach (K element in lst)
            {
                gxCollection.Add(element);
            }
            return gxCollection;
        }

        internal static bool CheckConnection()
        {
            return true;
        }
    }
}
