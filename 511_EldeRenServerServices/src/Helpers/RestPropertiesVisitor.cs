/*
 * Gathers an object's serializable properties into a KBObjectPropertiesData list, acting as an
 * IPropertiesVisitor that receives one Visit call per property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using EldeRen.Server.Contracts.Resources;
using EldeRen.Server.Contracts;

namespace EldeRen.Server.Services.Helpers
{
    public class RestPropertiesVisitor : IPropertiesVisitor
    {
        private KBModel m_Model;
        private string m_BaseUri;
        private string m_KbName;

        public RestPropertiesVisitor(string baseUri, string kbName, KBModel model)
        {
            m_Model = model;
            m_BaseUri = baseUri;
            m_KbName = kbName;
        }

        /// <summary>
        /// Created lazily on the first Visit, so it stays null if Visit is never called.
        /// </summary>
        public KBObjectPropertiesData Properties { get; set; }

        public void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty)
        {
            if (Properties == null)
                Properties = new KBObjectPropertiesData();
            // Properties whose descriptor reports nothing to serialize for this bag are skipped.
            if (pd.ShouldSerializeValue(bag))
            {
                string name = pd.Name;
                // The descriptor is set on the shared context before conversion, so the converter
                // sees which property it is handling.
                context.PropertyDescriptor = pd;

                object objvalue = pd.GetValue(bag);
                string value = GetStringValue(context, pd, typeProperty, objvalue);
                // References replace the converted string with a URI built from the model, base
                // URI and name given to the constructor.
                if (objvalue is KBObjectReference)
                {
                    value = GxUriHelper.GetUri(m_Model, m_BaseUri, m_KbName, objvalue as KBObjectReference).ToString();
                }

                // A null value leaves the property out of the list.
                if (value != null)
                    Properties.Add(new PropertyResource(name, value, pd.PropertyType.ToString()));
            }
        }

        private static string GetStringValue(System.ComponentModel.ITypeDescriptorContext context, PropertyDescriptor pd, Type typeProperty, object objvalue)
        {
            return PropertiesObject.ConvertPropertyValueToString(pd.PropertyType, typeProperty, pd.Converter, context, objvalue);
        }

        /// <summary>
        /// The explicit interface member yields nothing; results are exposed only through the typed
        /// Properties list.
        /// </summary>
        IEnumerable<StringProperty> IPropertiesVisitor.Properties
        {
            get { yield break; }
        }
    }
}
