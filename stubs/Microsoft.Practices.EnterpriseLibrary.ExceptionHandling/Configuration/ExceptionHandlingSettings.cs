// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration.ExceptionHandlingSettings
// of the Enterprise Library (not served by any registry): the "exceptionHandling" configuration
// section, kept as its XML:
//   <exceptionPolicies><add name="policy"><exceptionTypes>
//     <add type="exception type" postHandlingAction="None|NotifyRethrow|ThrowNewException">
//       <exceptionHandlers><add type="handler type" other attributes="..." /></exceptionHandlers>
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public class ExceptionHandlingSettings : ConfigurationSection
    {
        public const string SectionName = "exceptionHandling";

        XElement m_Section;

        protected override void DeserializeSection(XmlReader reader)
        {
            m_Section = XElement.Load(reader);
        }

        internal XElement GetPolicy(string policyName)
        {
            return m_Section?.Elements("exceptionPolicies").Elements("add")
                .FirstOrDefault(p => (string)p.Attribute("name") == policyName);
        }

        internal static XElement GetExceptionType(XElement policy, Type type)
        {
            return policy.Elements("exceptionTypes").Elements("add")
                .FirstOrDefault(e => Type.GetType((string)e.Attribute("type") ?? "") == type);
        }

        /// <summary>
        /// Each handler type names, by its ConfigurationElementType attribute, the data class
        /// that builds it from the attributes of its entry.
        /// </summary>
        internal static IEnumerable<IExceptionHandler> BuildHandlers(XElement exceptionType)
        {
            foreach (XElement add in exceptionType.Elements("exceptionHandlers").Elements("add"))
            {
                Type handlerType = Type.GetType((string)add.Attribute("type"), true);
                var elementType = (ConfigurationElementTypeAttribute)Attribute.GetCustomAttribute(handlerType, typeof(ConfigurationElementTypeAttribute));
                var data = (ExceptionHandlerData)Activator.CreateInstance(elementType?.ConfigurationType ?? typeof(CustomHandlerData));
                var attributes = new NameValueCollection();
                foreach (XAttribute attribute in add.Attributes())
                    attributes[attribute.Name.LocalName] = attribute.Value;
                yield return data.BuildHandler(handlerType, attributes);
            }
        }
    }
}
