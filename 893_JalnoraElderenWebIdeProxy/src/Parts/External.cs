/*
 * Wraps an external object's parameters and properties as read-only views for the web IDE.
 * GxExternalParameter and GxExternalProperty each hold one backing object given to their internal
 * constructor, and they forward name, description, type and collection reads to it. InternalType
 * and, for parameters, InOut come back as the ToString text of the backing values. DataTypeString
 * is read from the backing object's "DataTypeString" property. Properties builds a PrireNorObject
 * over the backing object on first read and reuses it, while Definition asks the shared
 * GxPropDefinitionsCache on every read.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxExternalParameter
    {
        private ExternalObjectParameter m_param;
        private PrireNorObject m_properties;

        /// <summary>
        /// Leaves m_param unset; the getters below all read m_param and expect it to have been
        /// supplied through the internal constructor.
        /// </summary>
        public GxExternalParameter()
        {

        }

        internal GxExternalParameter(ExternalObjectParameter param)
        {
            this.m_param = param;
        }

        public string InOut
        {
            get { return this.m_param.InOut.ToString(); }
        }

        public string Name
        {
            get { return this.m_param.Name; }
        }

        public string Description
        {
            get { return this.m_param.Description; }
        }

        public string InternalType
        {
            get { return this.m_param.InternalType.ToString(); }
        }

        public string ExternalType
        {
            get { return m_param.ExternalType; }
        }

        public bool IsCollection
        {
            get { return m_param.IsCollection; }
        }

        public string DataTypeString
        {
            get { return m_param.GetPropertyValue<string>("DataTypeString"); }
        }

        public PrireNorObject Properties
        {
            get
            {
                // Built once and kept in m_properties, so later reads return the same
                // PrireNorObject instance.
                if (m_properties == null)
                {
                    m_properties = new PrireNorObject(m_param);
                }
                return m_properties;
            }
        }

        public PrireNorObjectDefinition Definition
        {
            get
            {
                // Passes the runtime type of the backing parameter, not the declared
                // ExternalObjectParameter type, to the shared definitions cache.
                return GxPropDefinitionsCache.Instance.GetDefinition(m_param.GetType());
            }
        }
    }

    public class GxExternalProperty
    {
        private ExternalObjectProperty m_property;
        private PrireNorObject m_properties;

        public GxExternalProperty()
        {

        }

        internal GxExternalProperty(ExternalObjectProperty prop)
        {
            this.m_property = prop;
        }

        public string Name
        {
            get { return this.m_property.Name; }
        }

        public string Description
        {
            get { return this.m_property.Description; }
        }

        public string InternalType
        {
            get { return this.m_property.InternalType.ToString(); }
        }

        public string ExternalType
        {
            get { return m_property.ExternalType; }
        }

        public bool IsCollection
        {
            get { return m_property.IsCollection; }
        }

        public string DataTypeString
        {
            get { return m_property.GetPropertyValue<string>("DataTypeString"); }
        }

        public PrireNorObject Properties
        {
            get
            {
                if (m_properties == null)
                {
                    // Created on first read and reused afterwards, like the parameter wrapper's
                    // Properties.
                    m_properties = new PrireNorObject(m_property);
                }
                return m_properties;
            }
        }

        public PrireNorObjectDefinition Definition
        {
            get
            {
                // Same lookup as for parameters, keyed by the runtime type of the backing
                // property.
                return GxPropDefinitionsCache.Instance.GetDefinition(m_property.GetType());
            }
        }
    }
}
