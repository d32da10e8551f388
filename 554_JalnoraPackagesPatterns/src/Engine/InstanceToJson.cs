/*
 * Converts a pattern instance to JSON. The pattern part is rendered as an XML document, an
 * "instanceProperties" element holding the filtered instance properties as attributes is inserted
 * as its first child, and Json.NET then serializes the whole document. PropertyFilter decides
 * which properties are included, on top of an optional inner filter. PropertiesOf yields every
 * serialized property of the given properties objects and then model-level extras: integrated
 * security settings, the KB translation language and the definition version. GetDependencies
 * yields the KB objects among the properties objects other than the instance's own.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Xml;

namespace Jalnora.Packages.Patterns.Engine
{
    public static class InstanceToJson
    {
        /// <summary>
        /// Checks run in order: the inner filter can veto first. The "SerializeDefaultToMetadata"
        /// flag then forces inclusion and skips the remaining checks. A "FlagExport" or
        /// "SerializeToMetadata" flag whose value is "false" (case-insensitive) excludes the
        /// property. Otherwise the property is dropped when its value should not be serialized,
        /// when KBObjectProperties knows its name, or when it is named "KBObject".
        /// </summary>
        private class PropertyFilter : ISerializerFilter
        {
            readonly ISerializerFilter m_InnerFilter;
            public PropertyFilter(ISerializerFilter filter)
            {
                m_InnerFilter = filter;
            }
            public bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag)
            {
                if (m_InnerFilter != null && !m_InnerFilter.ShouldSerialize(pd, bag))
                    return false;
                PropertySpecDescriptor propDescriptor = pd as PropertySpecDescriptor;
                if (propDescriptor != null)
                {
                    if (propDescriptor.HasFlag("SerializeDefaultToMetadata"))
                        return true;
                    string flagvalue;
                    if (propDescriptor.HasFlag("FlagExport", out flagvalue))
                    {
                        if (String.Compare(flagvalue, "false", StringComparison.InvariantCultureIgnoreCase) == 0)
                            return false;
                    }

                    if (propDescriptor.HasFlag("SerializeToMetadata", out flagvalue))
                    {
                        if (String.Compare(flagvalue, "false", StringComparison.InvariantCultureIgnoreCase) == 0)
                            return false;
                    }
                }

                if (!pd.ShouldSerializeValue(bag))
                    return false;
                if (KBObjectProperties.IsKnown(pd.Name))
                    return false;
                if (pd.Name == "KBObject")
                    return false;
                return true;
            }
        }

        public static string ToJson(PatternBase instance, IPatternCustomSerialization helper)
        {
            // A null helper is replaced by the default serialization helper.
            if (helper == null)
                helper = new PatternCustomSerialization();
            XmlDocument doc = instance.PatternPart.ToXmlDocument(helper);

            // create the pattern instance properties tag and add it.
            XmlElement instancePropsNode = doc.CreateElement("instanceProperties");
            // Inserting before the first child puts instanceProperties first in the JSON; for an
            // empty document element, FirstChild is null and InsertBefore appends instead.
            doc.DocumentElement.InsertBefore(instancePropsNode, doc.DocumentElement.FirstChild);

            // add all the instance object properties directly 

            PropertyFilter filter = new PropertyFilter(helper as ISerializerFilter);
            // The helper becomes the inner filter only if it implements ISerializerFilter;
            // otherwise the cast gives null and only PropertyFilter's own rules apply.
            foreach (StringProperty sp in PropertiesOf(instance.Model, instance.Definition, helper.GetPropertiesObjects(instance), filter))
            {
                // One attribute per property name. Appending an attribute name that is already
                // present replaces the earlier attribute, so the extras that PropertiesOf yields
                // last win over serialized properties with the same name.
                XmlAttribute attr = doc.CreateAttribute(sp.Name);
                attr.Value = sp.Value;
                instancePropsNode.Attributes.Append(attr);
            }

            return JsonConvert.SerializeXmlNode(doc);
        }

        public static IEnumerable<KBObject> GetDependencies(PatternBase instance, IPatternCustomSerialization helper)
        {
            if (helper == null)
                helper = new PatternCustomSerialization();
            // Lazy iterator: the helper calls run only when the result is enumerated, and the
            // instance's own properties object is excluded by Equals.
            PropertiesObject instanceProp = helper.GetPropertiesObject(instance);
            foreach (var element in helper.GetPropertiesObjects(instance))
            {
                if (element is KBObject && !element.Equals(instanceProp))
                    yield return (KBObject)element;
            }
        }

        public static IEnumerable<StringProperty> PropertiesOf(KBModel model, PatternDefinition definition, IEnumerable<PropertiesObject> propObjs)
        {
            // Public entry point that applies PropertyFilter with no inner filter.
            return PropertiesOf(model, definition, propObjs, new PropertyFilter(null));
        }

        /// <summary>
        /// An iterator, so nothing runs until enumeration. The extras are collected up front but
        /// yielded only after all serialized properties.
        /// </summary>
        private static IEnumerable<StringProperty> PropertiesOf(KBModel model, PatternDefinition definition, IEnumerable<PropertiesObject> propObjs, ISerializerFilter filter)
        {
            string version = definition.Version.ToString();
            List<StringProperty> additionalProperties = new List<StringProperty>();
            if (model != null)
            {
                PropertiesObject obj = propObjs.FirstOrDefault();
                // Applies only when the model enables integrated security and the first properties
                // object has a non-empty client id. The EnableIntegratedSecurity value written is
                // the object's own, not the model's.
                if ((obj != null) && model.GetPropertyValue<bool>("EnableIntegratedSecurity") && !String.IsNullOrEmpty(obj.GetPropertyValue<string>("IntegratedSecurityObjClientID")))
                {
                    additionalProperties.Add(new StringProperty("EnableIntegratedSecurity", obj.GetPropertyValue<bool>("EnableIntegratedSecurity").ToString()));
                    additionalProperties.Add(new StringProperty("IntegratedSecurityObjClientID", obj.GetPropertyValue<string>("IntegratedSecurityObjClientID")));

                    KBObjectReference reference;
                    // Each of the four model references is added only when set, written as its
                    // fully qualified name within the model.
                    reference = model.GetPropertyValue<KBObjectReference>("IntegratedSecurityLoginSD");
                    if (reference != null)
                    {
                        additionalProperties.Add(new StringProperty("IntegratedSecurityLoginSD", reference.GetFullQualifiedName(model)));
                    }

                    reference = model.GetPropertyValue<KBObjectReference>("IntegratedSecurityNotAuthorizedSD");
                    if (reference != null)
                    {
                        additionalProperties.Add(new StringProperty("IntegratedSecurityNotAuthorizedSD", reference.GetFullQualifiedName(model)));
                    }

                    reference = model.GetPropertyValue<KBObjectReference>("IntegratedSecurityChangePasswordObjectSD");
                    if (reference != null)
                    {
                        additionalProperties.Add(new StringProperty("IntegratedSecurityChangePasswordObjectSD", reference.GetFullQualifiedName(model)));
                    }

                    reference = model.GetPropertyValue<KBObjectReference>("IntegratedSecurityCompleteUserDataObjectSD");
                    if (reference != null)
                    {                        
                        additionalProperties.Add(new StringProperty("IntegratedSecurityCompleteUserDataObjectSD", reference.GetFullQualifiedName(model)));
                    }

                }

                // KBLanguage is added only when the KB has a translation target language.
                var translationLanguage = model.KB.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>("TranslateToLanguageId");
                if (translationLanguage != null)
                {
                    additionalProperties.Add(new StringProperty("KBLanguage", translationLanguage.ObjName));
                }
            }

            // Version is always added, even when model is null.
            additionalProperties.Add(new StringProperty("Version", version));
            foreach (PropertiesObject obj in propObjs)
            {
                foreach (StringProperty sp in obj.SerializedProperties<KMString>(filter))
                {
                    yield return sp;
                }
            }

            foreach (var item in additionalProperties)
                yield return item;
        }

    }

}
