/*
 * Exposes the properties of arbitrary objects to a web property editor, both as string-valued
 * descriptors and as serializable definitions. GxPropertyAccessor lists browsable properties
 * through TypeDescriptor and builds GxPropertyDefinition records, choosing a named web editor for
 * each property type. It registers those records in GxPropDefinitionsCache by object class, and it
 * validates and applies string values to a PropertiesObject. PrireNorObject builds its descriptor
 * list and a lower-cased name index lazily on first access, and registers its class's definitions
 * in the cache at that point. GxPropertyDescriptor wraps one PropertyDescriptor with its instance,
 * converting values to and from strings and masking passwords, and PrireNorObjectDefinition groups
 * the definitions of one class and reads them back from the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using  Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;
using System.Drawing;

namespace Jalnora.Elderen.WebIdeProxy.PrireNor
{
    public class GxPropertyAccessor
    {
        /// <summary>
        /// Definitions for objClass are built from this object only the first time the class is
        /// seen; later objects of the same class reuse the cached set.
        /// </summary>
        public static List<GxPropertyDescriptor> GetPropertiesForObject(object o, string objClass)
        {
            if (GxPropDefinitionsCache.Instance.HasDefinitions(objClass) == false)
                GxPropDefinitionsCache.Instance.AddDefinitions(objClass, PrireNorObjectDefinition.FromDefinitionCollection(GetDefinitionsForObject(o)));

            return GetPropertiesForObject(o);
        }

        public static List<GxPropertyDescriptor> GetPropertiesForObject(object o)
        {
            List<GxPropertyDescriptor> descriptors = new List<GxPropertyDescriptor>();
            // Only properties marked browsable are listed, in the order TypeDescriptor returns
            // them.
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(o, new Attribute[] { BrowsableAttribute.Yes }))
            {
                descriptors.Add(new GxPropertyDescriptor(pd, o));
            }

            return descriptors;
        }

        public static List<GxPropertyDefinition> GetDefinitionsForObject(object o)
        {
            List<GxPropertyDefinition> definitions = new List<GxPropertyDefinition>();
            foreach (GxPropertyDescriptor pd in GetPropertiesForObject(o))
            {
                GxPropertyDefinition def = new GxPropertyDefinition();
                def.Name = pd.Name;
                def.DisplayName = pd.DisplayName;
                // The component model's default Misc category is mapped to an empty category.
                def.Category = pd.InnerDescriptor.Category == "Misc" ? "" : pd.InnerDescriptor.Category;
                def.Type = GxPropertyDefinition.GetGxType(pd.InnerDescriptor.PropertyType);
                IWebTypeEditor editor;

                // Editor choice tests Color, then bool, then standard values; bool is tested
                // before standard values so it gets the boolean editor rather than a combo.
                if (pd.InnerDescriptor.PropertyType == typeof(System.Drawing.Color))
                {
                    editor = new StdWebTypeEditor("color-editor");
                }
                else if (pd.InnerDescriptor.PropertyType == typeof(bool))
                {
                    editor = new StdWebTypeEditor("boolean-editor");
                }
                else if (pd.HasStandardValues)
                {
                    editor = new StdWebTypeEditor("dyn-combo-editor");
                }
                else
                {
                    editor = new StdWebTypeEditor();
                }

                def.Editor = editor.Name;

                // The chosen editor's settings are copied into the definition as KeyValue pairs.
                foreach (KeyValuePair<string, string> kv in editor.Properties)
                {
                    def.EditorProps.Add(new KeyValue(kv));
                }

                definitions.Add(def);
            }

            return definitions;
        }

        public static void SetPropertyValueString(object o, string propName, string propValue)
        {
            PropertyAccessor.SetValueString(o, propName, propValue);
        }

        /// <summary>
        /// Returns false after logging an error line when the property is unknown or the spec
        /// descriptor rejects the value; conversion or set failures also return false, but without
        /// logging.
        /// </summary>
        internal static bool SetPropertyValue(KBObjectPart part, string objName, PropertiesObject obj, string propName, string propValue)
        {
            try
            {
                PropertyDescriptor pd = obj.GetPropertyDescriptor(propName);
                if (pd == null)
                {
                    InternalOutputService.Instance.AddErrorLine(String.Format("Undefined property '{0}' in '{1}'", propName, objName));
                    return false;
                }

                // The string is converted with a context carrying both the descriptor and the
                // object, so converters that depend on the instance can use it.
                object propValueObject = pd.Converter.ConvertFromString(new TypeDescriptorContext(pd, obj), propValue);

                // Only PropertySpecDescriptor values get the extra IsValidValue check; other
                // descriptors accept whatever the converter produced.
                if (pd is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor && !((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)pd).IsValidValue(propValueObject))
                {
                    InternalOutputService.Instance.AddErrorLine(String.Format("Invalid value '{0}' for property '{1}'", propValue, propName));
                    return false;
                }

                obj.SetPropertyValue(propName, propValueObject);
                // The owning part is marked modified only after the value has been set.
                part.Dirty = true;

                return true;
            }
            catch
            {
                return false;
            }
        }
    }


    /// <summary>
    /// Describes one property for the web client: its name, display text, category, simple type,
    /// and the name and settings of its editor.
    /// </summary>
    public class GxPropertyDefinition
    {
        internal static GxPropertyDefinition FromDefinition(PropDefinition def)
        {
            GxPropertyDefinition gDef = new GxPropertyDefinition();

            gDef.Name = def.Name;
            string _DisplayName;
            // A DisplayName flag on the definition overrides its plain DisplayName.
            gDef.DisplayName = def.HasFlag("DisplayName", out _DisplayName) ? _DisplayName : def.DisplayName;
            gDef.Category = GetCategory(def.Category);
            gDef.Type = GetGxType(def.PropertyType);

            IWebTypeEditor tEditor = GetEditor(def);

            gDef.Editor = tEditor.Name;
            foreach (KeyValuePair<string, string> kv in tEditor.Properties)
            {
                gDef.EditorProps.Add(new KeyValue(kv));
            }

            return gDef;
        }

        /// <summary>
        /// Order matters here. A non-empty editor type name returns the default editor before any
        /// type check. Next, Color and ColorType get the color editor. After that come a registered
        /// UITypeEditor that is also an IWebTypeEditor, then object references, then standard
        /// values, and finally the default.
        /// </summary>
        private static IWebTypeEditor GetEditor(PropDefinition def)
        {
            //visual editors

            if (string.IsNullOrEmpty(def.EditorTypeName) == false)
                return new StdWebTypeEditor(); // Fallback option

            if (def.PropertyType == typeof(Color) || def.PropertyType == typeof(Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType))
                return new StdWebTypeEditor("color-editor");

            IWebTypeEditor te = TypeDescriptor.GetEditor(def.PropertyType, typeof(UITypeEditor)) as IWebTypeEditor;
            if (te != null)
                return te;

            // A reference property uses the first KBObjectReferenceSettingsAttribute among the
            // definition's attributes, if there is one, to configure its editor.
            if (def.PropertyType == typeof(KBObjectReference))
            {
                KBObjectReferenceSettingsAttribute referenceSettings = null;
                if (def.Attributes != null)
                {
                    foreach (Attribute at in def.Attributes)
                    {
                        if (at is KBObjectReferenceSettingsAttribute)
                        {
                            referenceSettings = (KBObjectReferenceSettingsAttribute)at;
                            break;
                        }
                    }
                }

                if (referenceSettings != null)
                    return new KBObjectReferenceWebTypeEditor(referenceSettings);

                return new KBObjectReferenceWebTypeEditor();
            }

            // If there are standard values...
            TypeConverter converter = TypeDescriptor.GetConverter(def.PropertyType);
            // Standard values are detected either from the declared converter type name or from
            // the property type's default converter.
            if (IsStandardValuesConverter(def.ConverterTypeName) || (converter != null && converter.GetStandardValuesSupported())) 
            {
                // A bool property keeps the boolean editor even though its converter offers
                // standard values.
                if (def.PropertyType == typeof(bool))
                    return new StdWebTypeEditor("boolean-editor");
                else
                    return new StdWebTypeEditor("dyn-combo-editor");
            }

            return new StdWebTypeEditor();
        }

        private static bool IsStandardValuesConverter(string converterTypeName)
        {
            if (string.IsNullOrEmpty(converterTypeName))
                return false;

            // A converter type name that cannot be resolved counts as having no standard values.
            Type converterType = Jalnora.Common.TypeLoader.GetType(converterTypeName);

            if (converterType == null)
                return false;

            // Matches StandardValuesConverter itself or any subclass of it.
            if ((converterType == typeof(StandardValuesConverter))
                || (converterType.IsSubclassOf(typeof(StandardValuesConverter))))
                return true;

            return false;
        }

        /// <summary>
        /// Drops leading backslashes and the first segment, returning the rest. For example,
        /// \Main\Layout becomes Layout, Main\Layout\Size becomes Layout\Size, and a lone Main gives
        /// an empty category.
        /// </summary>
        private static string GetCategory(string categ)
        {
            if (string.IsNullOrEmpty(categ))
                return string.Empty;

            while (categ.StartsWith("\\"))
                categ = categ.Substring(1);

            if (categ.IndexOf("\\") < 0)
                return string.Empty;

            categ = categ.Substring(categ.IndexOf("\\") + 1);
            return categ;
        }
        /// <summary>
        /// Only int and bool get their own names; every other type, including enums and Color, is
        /// reported as Text.
        /// </summary>
        internal static string GetGxType(Type type)
        {
            if (type == typeof(int))
                return "Integer";

            if (type == typeof(bool))
                return "Boolean";

            return "Text";
        }

        public string Editor { get; internal set; }
        public string Category { get; internal set; }
        public string Type { get; internal set; }
        public string DisplayName { get; internal set; }
        public string Name { get; internal set; }
        /// <summary>
        /// Starts as an empty list, so callers can add entries without creating one.
        /// </summary>
        public List<KeyValue> EditorProps { get { return m_editorProps; } internal set { m_editorProps = value; } }
        private List<KeyValue> m_editorProps = new List<KeyValue>();
    }

        /// <summary>
        /// Wraps an object for property access and builds its descriptors on demand. The object is
        /// replaced by its PropertiesObject when one can be obtained; otherwise it is used as
        /// given.
        /// </summary>
        public class PrireNorObject 
        {
            private object m_propertiesObject;
            private List<GxPropertyDescriptor> m_descriptors;
            private Dictionary<string, GxPropertyDescriptor> m_propByName;

            /// <summary>
            /// Takes the definition collection's ObjClass as the object class.
            /// </summary>
            internal PrireNorObject(PropertiesObject propertiesObject)
                : this((object)propertiesObject, propertiesObject.PropDefinitionCollection.ObjClass)
            {
            }
            /// <summary>
            /// An explicit class takes precedence over the class that ObjectClass would otherwise
            /// derive.
            /// </summary>
            internal PrireNorObject(object propertiesObject, string objClass)
                : this(propertiesObject)
            {
                m_objectClass = objClass;
            }

            /// <summary>
            /// Guards the lazy build of m_descriptors and the lookups in m_propByName.
            /// </summary>
            private object m_syncRoot = new object();
            private string m_objectClass = string.Empty;
            /// <summary>
            /// These descriptors join the list only when it is first built, so any added after the
            /// first property access are not seen.
            /// </summary>
            private List<GxPropertyDescriptor> m_extendedDescriptors = new List<GxPropertyDescriptor>();
            internal PrireNorObject(object propertiesObject)
            {
                m_propertiesObject = PropertiesObject.GetFrom(propertiesObject);
                if (m_propertiesObject == null)
                {
                    m_propertiesObject = propertiesObject;
                }
            }

            public PrireNorObject()
            {
            }

            /// <summary>
            /// Returns the explicitly set class if there is one; otherwise it returns a key derived
            /// from the wrapped object's definitions.
            /// </summary>
            public string ObjectClass
            {
                get
                {
                    if (!string.IsNullOrEmpty(m_objectClass))
                        return m_objectClass;
                    if (m_propertiesObject is PropertiesObject)
                        return DefinitionsHelper.GetPropertiesDefinitionKey(m_propertiesObject as PropertiesObject);
                    return DefinitionsHelper.GetPropertiesDefinitionKey(m_propertiesObject);
                }
            }

            public List<GxPropertyDescriptor> Properties
            {
                get
                {
                    lock (m_syncRoot)
                    {
                        // The list is built on first access, and the same instance is returned on
                        // every later call.
                        OnBeforePropertyAccess();
                        return m_descriptors;
                    }
                }
            }

            /// <summary>
            /// The build runs at most once per object: it lists the object's own properties and
            /// then the extended ones, and registers this class's definitions in the cache.
            /// </summary>
            private void OnBeforePropertyAccess()
            {
                if (m_descriptors == null)
                {
                    m_descriptors = new List<GxPropertyDescriptor>();
                    m_propByName = new Dictionary<string, GxPropertyDescriptor>();
                    PropDefinitionCollection definitions;
                    if (m_propertiesObject is PropertiesObject)
                    {
                        definitions = ((PropertiesObject)m_propertiesObject).PropDefinitionCollection;
                    }
                    else
                    {
                        // A plain object takes its definitions from its runtime type.
                        definitions = DefinitionsHelper.GetDefinitions(m_propertiesObject.GetType());
                    }

                    GxPropDefinitionsCache.Instance.AddDefinitions(ObjectClass, PrireNorObjectDefinition.FromDefinition(definitions));

                    // Unlike GetPropertiesForObject, no browsable filter is applied here, so
                    // hidden properties are included.
                    foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(m_propertiesObject))
                    {
                        GxPropertyDescriptor descriptor = new GxPropertyDescriptor(pd, m_propertiesObject);
                        m_descriptors.Add(descriptor);
                        // Keys are lower-cased so lookups ignore case. An extended descriptor with
                        // the same name replaces the earlier one in the index, but both stay in
                        // the list.
                        m_propByName[pd.Name.ToLower()] = descriptor;
                    }

                    foreach (GxPropertyDescriptor descriptor in m_extendedDescriptors)
                    {
                        m_descriptors.Add(descriptor);
                        m_propByName[descriptor.Name.ToLower()] = descriptor;
                    }
                }
            }

            /// <summary>
            /// Returns null for an empty or unknown name; lookup ignores case, so "Name" and "NAME"
            /// find the same descriptor.
            /// </summary>
            public GxPropertyDescriptor GetProperty(string name)
            {
                if (string.IsNullOrEmpty(name))
                    return null;
                name = name.ToLower();
                OnBeforePropertyAccess();
                lock (m_syncRoot)
                {
                    if (m_propByName.ContainsKey(name))
                    {
                        return m_propByName[name];
                    }
                }
                return null;
            }

            /// <summary>
            /// Returns an empty string for an empty or unknown name; otherwise it returns the
            /// descriptor's StringValue, so passwords come back masked.
            /// </summary>
            public string GetPropertyValueString(string propName)
            {
                if (string.IsNullOrEmpty(propName))
                    return string.Empty;
                propName = propName.ToLower();
                OnBeforePropertyAccess();
                lock (m_syncRoot)
                {
                    if (m_propByName.ContainsKey(propName))
                    {
                        return m_propByName[propName].StringValue;
                    }
                }
                return string.Empty;
            }

            internal void AddExtendedDescriptor(GxPropertyDescriptor descriptor)
            {
                // A descriptor that is already present, by Equals, is not added again.
                if (!m_extendedDescriptors.Contains(descriptor))
                {
                    m_extendedDescriptors.Add(descriptor);
                }
            }
        }

        /// <summary>
        /// Pairs one PropertyDescriptor with the instance it reads and writes, plus a context
        /// carrying both for converter calls.
        /// </summary>
        public class GxPropertyDescriptor
        {
            private PropertyDescriptor m_descriptor;
            private object m_instance;
            private TypeDescriptorContext m_context;
            /// <summary>
            /// The fixed text that StringValue returns for password properties.
            /// </summary>
            private const string PASSWORD_STR_VALUE = "*****************";
            internal GxPropertyDescriptor(PropertyDescriptor descriptor, object instance)
            {
                m_descriptor = descriptor;
                m_instance = instance;
                m_context = new TypeDescriptorContext(descriptor, instance);
            }
            public GxPropertyDescriptor()
            {
            }
            internal PropertyDescriptor InnerDescriptor
            {
                get
                {
                    return m_descriptor;
                }
            }
            public string Name { get { return m_descriptor.Name; } }
            public string DisplayName { get { return m_descriptor.DisplayName; } }
            public bool IsReadonly { get { return m_descriptor.IsReadOnly; } }
            public bool IsVisible { get { return m_descriptor.IsBrowsable; } }
            /// <summary>
            /// Spec descriptors report their own applicability; other descriptors fall back to
            /// browsability.
            /// </summary>
            public bool IsApplicable
            {
                get
                {
                    if (m_descriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)
                        return ((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)m_descriptor).IsApplicable;
                    return m_descriptor.IsBrowsable;
                }
            }
            /// <summary>
            /// A descriptor that is not a spec descriptor always counts as default.
            /// </summary>
            public bool IsDefault { get { return !(m_descriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor) || ((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)m_descriptor).IsDefaultValue; } }
            public bool IsPassword { get { return (m_descriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor) && ((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)m_descriptor).Attributes[typeof(Jalnora.Common.Properties.IsPasswordAttribute)] != null; } }
            public object Value
            {
                get
                {
                    return m_descriptor.GetValue(m_instance);
                }
                set
                {
                    m_descriptor.SetValue(m_instance, value);
                }
            }

            /// <summary>
            /// Reading masks passwords, then formats with the en culture when the converter can
            /// produce strings; otherwise a string property's value is returned as is, and anything
            /// else gives empty. Writing parses with the current UI culture or assigns string
            /// properties directly; any other case leaves the value unchanged.
            /// </summary>
            public string StringValue
            {
                get
                {
                    if (IsPassword)
                        return PASSWORD_STR_VALUE;
                    object tmp = Value;
                    if (m_descriptor.Converter.CanConvertTo(m_context, typeof(string)))
                    {
                        return m_descriptor.Converter.ConvertToString(m_context, System.Globalization.CultureInfo.CreateSpecificCulture("en"), Value);
                    }
                    else if (m_descriptor.PropertyType == typeof(string))
                    {
                        if (tmp is string)
                            return (string)tmp;
                        return string.Empty;
                    }
                    return string.Empty;
                }
                set
                {
                    if (m_descriptor.Converter.CanConvertFrom(m_context, typeof(string)))
                    {
                        Value = m_descriptor.Converter.ConvertFrom(m_context, System.Globalization.CultureInfo.CurrentUICulture, value);
                    }
                    else if (m_descriptor.PropertyType == typeof(string))
                    {
                        Value = value;
                    }
                }
            }
            /// <summary>
            /// Sets the value, reads it back, and compares case-insensitively. It returns false
            /// when the value was not kept as given, for example a password, which reads back as
            /// the mask.
            /// </summary>
            public bool TrySetValue(string value)
            {
                StringValue = value;
                return string.Compare(value, StringValue, true) == 0;
            }

            /// <summary>
            /// Culture-neutral counterpart of StringValue: string properties are read or set
            /// directly before the converter is consulted, no password masking applies, and
            /// conversion uses the invariant culture.
            /// </summary>
            public string InvariantStringValue
            {
                get
                {
                    object tmp = Value;
                    if (m_descriptor.PropertyType == typeof(string))
                    {
                        if (tmp is string)
                            return (string)tmp;
                        return string.Empty;
                    }
                    else if (m_descriptor.Converter.CanConvertTo(m_context, typeof(string)))
                    {
                        return m_descriptor.Converter.ConvertToString(m_context, System.Globalization.CultureInfo.InvariantCulture, Value);
                    }
                    return string.Empty;
                }
                set
                {
                    if (m_descriptor.PropertyType == typeof(string))
                    {
                        Value = value;
                    }
                    else if (m_descriptor.Converter.CanConvertFrom(m_context, typeof(string)))
                    {
                        Value = m_descriptor.Converter.ConvertFrom(m_context, System.Globalization.CultureInfo.InvariantCulture, value);
                    }
                }
            }
            public bool CanReset
            {
                get { return m_descriptor.CanResetValue(m_instance); }
            }
            public void Reset()
            {
                // Nothing happens when the descriptor cannot reset the value.
                if (CanReset)
                    m_descriptor.ResetValue(m_instance);
            }
            public bool HasStandardValues { get { return m_descriptor.Converter.GetStandardValuesSupported(m_context); } }
            /// <summary>
            /// The exclusive flag is requested without the context, unlike HasStandardValues.
            /// </summary>
            public bool StandardValuesExclusives { get { return m_descriptor.Converter.GetStandardValuesExclusive(); } }

            /// <summary>
            /// Returns an empty list for Boolean converters and for converters without standard
            /// values; otherwise each value is converted to its display string.
            /// </summary>
            public List<string> StandardValues
            {
                get
                {
                    List<string> list = new List<string>();

                    if (m_descriptor.Converter is BooleanConverter)
                        return list;

                    if (!HasStandardValues)
                        return list;

                    foreach (Object item in m_descriptor.Converter.GetStandardValues(m_context))
                    {
                        list.Add(m_descriptor.Converter.ConvertToString(m_context, item));
                    }
                    return list;
                }
            }

            /// <summary>
            /// Applies the same filtering as StandardValues but returns the raw value objects.
            /// </summary>
            public List<object> StandardValuesAsObject
            {
                get
                {
                    List<object> list = new List<object>();

                    if (m_descriptor.Converter is BooleanConverter)
                        return list;

                    if (!HasStandardValues)
                        return list;

                    foreach (Object item in m_descriptor.Converter.GetStandardValues(m_context))
                    {
                        list.Add(item);
                    }
                    return list;
                }
            }

            /// <summary>
            /// Applies the same filtering but wraps each value through
            /// GxTypedObject.CreateFromObject.
            /// </summary>
            public List<Objects.GxTypedObject> StandardValuesAsTypedObject
            {
                get
                {
                    List<Objects.GxTypedObject> list = new List<Objects.GxTypedObject>();

                    if (m_descriptor.Converter is BooleanConverter)
                        return list;

                    if (!HasStandardValues)
                        return list;

                    foreach (Object item in m_descriptor.Converter.GetStandardValues(m_context))
                    {
                        list.Add(Objects.GxTypedObject.CreateFromObject(item));
                    }
                    return list;
                }
            }
        }

    /// <summary>
    /// Holds the property definitions of one object class, in the form stored in
    /// GxPropDefinitionsCache.
    /// </summary>
    public class PrireNorObjectDefinition
    {
        private string m_objClass;
        private string m_name;

        public PrireNorObjectDefinition() { }
        /// <summary>
        /// Keeps the list that is passed in, without copying it.
        /// </summary>
        PrireNorObjectDefinition(List<GxPropertyDefinition> definitions)
        {
            m_definitions = definitions;
        }
        public List<GxPropertyDefinition> Definitions { get { return m_definitions; } }
        private readonly List<GxPropertyDefinition> m_definitions = new List<GxPropertyDefinition>();
        public string ObjectName { get { return m_name; } internal set { m_name = value; } }
        public string ObjectClass { get { return m_objClass; } internal set { m_objClass = value; } }

        internal static PrireNorObjectDefinition FromDefinitionCollection(List<GxPropertyDefinition> definitions)
        {
            return new PrireNorObjectDefinition(definitions);
        }

        /// <summary>
        /// Converts every PropDefinition in order and records the collection's class; ObjectName is
        /// left unset.
        /// </summary>
        internal static PrireNorObjectDefinition FromDefinition(PropDefinitionCollection def)
        {
            PrireNorObjectDefinition result = new PrireNorObjectDefinition();
            result.ObjectClass = def.ObjClass;

            foreach(PropDefinition cdef in def)
            {
                result.Definitions.Add(GxPropertyDefinition.FromDefinition(cdef));
            }

            return result;
        }

        /// <summary>
        /// A GUID string is first resolved to the name of its object type descriptor, so the cache
        /// is always queried by type name.
        /// </summary>
        public static PrireNorObjectDefinition GetDefinition(string objectType)
        {
            //If the type is given as a GUID, resolve it to the type name
            Guid typeGuid;
            if (Jalnora.Common.Helpers.Strings.GuidString.TryParseGuid(objectType, out typeGuid))
            {
                objectType = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(typeGuid).Name;
            }

            return GxPropDefinitionsCache.Instance.GetDefinition(objectType);
        }
    }
}
