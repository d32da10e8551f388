/*
 * Makes a service's settings apply only to property bags whose provider property holds that
 * service's name. The dependency list names just that one property and is fixed at construction.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Cloud
{
    public class ServiceApplyResolver : IApplyResolver
    {
        string[] m_dependencies;

        ServiceDefinition m_Service;

        public ServiceApplyResolver(ServiceDefinition serviceDef)
        {
            m_Service = serviceDef;
            m_dependencies = new string[] { m_Service.ProviderPropertyName };
        }

        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag properties)
        {
            // A null value casts to null and compares unequal, giving false; a value that is not a
            // string makes the cast throw.
            if ((string)properties.GetPropertyValue(m_Service.ProviderPropertyName) == m_Service.Name.ToString())
                return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IApplyResolver Members
    }
}
