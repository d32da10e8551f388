/*
 * Adapts an enumerator of ITypedObjectInfo into a forward-only sequence of GxTypedObject,
 * converting each item only when MoveNext reaches it.
 */
using System.Collections.Generic;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{

    public class GxTypedObjectEnumerator
    {
        #region Attributes

        /// <summary>
        /// Null until the first successful MoveNext; after MoveNext returns false it still holds
        /// the last item.
        /// </summary>
        private GxTypedObject m_current = null;

        /// <summary>
        /// It will be initialized with the collection passed to the constructor.
        /// </summary>
        private IEnumerator<ITypedObjectInfo> m_innerCollection;

        #endregion

        public GxTypedObjectEnumerator()
        {
        }

        internal GxTypedObjectEnumerator(IEnumerator<ITypedObjectInfo> collection)
        {
            m_innerCollection = collection;
        }

        public GxTypedObject Current
        {
            get { return m_current; }
        }

        public bool MoveNext()
        {
            if (m_innerCollection.MoveNext())
            {
                // Each item goes through CreateAttCustomType before wrapping, so every step builds
                // a new GxTypedObject.
                m_current = GxTypedObject.CreateFromObject(DataTypeProvider.CreateAttCustomType(m_innerCollection.Current));
                return true;
            }
            return false;
        }
    }
}
