/*
 * Presents one external-object generic type through read-only properties that pass its name,
 * description, types and collection flag straight through, with the internal type and data type
 * turned into strings. The wrapped instance is set only by the internal constructor. Property
 * values and the definition are produced on demand rather than copied at construction.
 */
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxExternalGenericType
    {
        ExternalObjectGenericType m_genericType;
        PrireNorObject m_properties;

        public GxExternalGenericType()
        { 
        }

        internal GxExternalGenericType(ExternalObjectGenericType type)
        {
            m_genericType = type;
        }

        public string Name { get { return m_genericType.Name; } }
        public string Description { get { return m_genericType.Description; } }
        public string InternalType { get { return m_genericType.InternalType.ToString(); } }
        public string ExternalType { get { return m_genericType.ExternalType; } }
        public bool IsCollection { get { return m_genericType.IsCollection; } }
        public string DataTypeString { get { return new DataType(m_genericType).ToString(); } }

        public PrireNorObject Properties
        {
            get
            {
                // Built on first read and then kept, so repeated reads return the same
                // PrireNorObject over the wrapped type.
                if (m_properties == null)
                { 
                    m_properties = new PrireNorObject(m_genericType);
                }
                return m_properties;
            }
        }

        /// <summary>
        /// Keyed by the wrapped object's runtime type rather than its declared type, so subclasses
        /// resolve their own definition.
        /// </summary>
        public PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(m_genericType.GetType()); } }

    }
}
