/*
 * Describes one property of a property bag: its name, its type as a name that is resolved lazily
 * to a Type, its category, display name, description, default value, editor and converter type
 * names, attributes and string metadata flags. A single CompositeResolver, created in the
 * constructor, serves as every resolver interface (initial value, validity, visibility, default,
 * read-only, applicability, values, after-set and resource manager). The descriptor-style methods
 * cast the component to IPropertyBag and delegate to it by Name. Strings are interned or passed
 * through StringCache so that many definitions share instances, and value-type defaults are
 * normalised to shared boxed objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq;
using System.Diagnostics;
using Jalnora.Common.Helpers.Cache;
using System.Resources;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace Jalnora.Common.Properties
{
    public delegate Type TypeHandler();

    public class PropDefinition
    {
        private object m_DefaultValue;
        private string m_Name;
        private string m_DisplayName;
        private string m_Description;
        private string m_Type;
        private IDictionary<string, string> m_MetaFlags;
		/// <summary>
		/// One object implementing every resolver interface; most resolver properties below return
		/// this same instance.
		/// </summary>
		private CompositeResolver m_Resolvers;
        /// <summary>
        /// Cache for CanResetValue, filled on the first call.
        /// </summary>
        private bool? m_CanReset;
        private string m_ConverterTypeName;
        private string m_EditorTypeName;
        private Attribute[] m_Attributes;
        /// <summary>
        /// Set once the resource lookup for the description has been tried, so it runs at most
        /// once.
        /// </summary>
        private bool m_checkDescriptionManager;
        /// <summary>
        /// True when the description was set to null or empty; this suppresses the resource lookup.
        /// </summary>
        private bool m_IsNullDescription;
        /// <summary>
        /// Shared boxed instances, so equal defaults of these types reuse one object instead of
        /// boxing again.
        /// </summary>
        private static readonly object BOOL_TRUE = true;
        private static readonly object BOOL_FALSE = false;
        private static readonly object INT_ZERO = 0;
        private static readonly object DATE_EMPTY = default(DateTime);
        private static readonly object GUID_EMPTY = Guid.Empty;
        /// <summary>
        /// Resolved type; once it is set, m_Type is cleared and TypeName is rebuilt from this Type.
        /// </summary>
        private Type m_PropType;
        /// <summary>
        /// Static and keyed only by property name, so a name flagged redundant by any definition
        /// counts as redundant for all of them; nothing here removes entries.
        /// </summary>
        static readonly HashSet<string> s_RedundantProperties = new HashSet<string>();

        
        #region Constructors
        /// <summary>
        /// When true, HasFlag reports "StoreValueByUser" as absent on every definition.
        /// </summary>
        public static bool IgnoreStoreValueByUserFlag;
        public PropDefinition(string name, string type) : this(name, type, null, null, null){}
        public PropDefinition(string name, Type type) : this(name, type.AssemblyQualifiedName, null, null, null) { }

        public PropDefinition(string name, string type, string category) : this(name, type, category, null, null) { }
        public PropDefinition(string name, Type type, string category) : this(name, type.AssemblyQualifiedName, category, null, null) { }

        public PropDefinition(string name, string type, string category, string description) : this(name, type, category, description, null) { }
        public PropDefinition(string name, Type type, string category, string description) : this(name, type.AssemblyQualifiedName, category, description, null) { }

        /// <summary>
        /// The display name defaults to the property name.
        /// </summary>
        public PropDefinition(string name, string type, string category, string description, object defaultValue)
            : this(name, type, category, description, name, defaultValue)
        {
        }
        string m_Category = string.Empty;

		
		/// <summary>
		/// Order matters: m_Type must be set before GetSafeDefaultValue resolves PropertyType,
		/// m_Name before the DisplayName setter compares against it, and DisplayName before
		/// Description, whose setter compares against DisplayName.
		/// </summary>
		public PropDefinition(string name, string type, string category, string description, string displayName, object defaultValue)
        {
            m_Name = StringCache.Get(name);
            m_Type = StringCache.Get(type);
            Category = category;
            DisplayName = displayName;
            Description = description;
            m_DefaultValue = GetSafeDefaultValue(defaultValue);
            m_Resolvers = new CompositeResolver(this);
        }

        public PropDefinition(string name, Type type, string category, string description, object defaultValue)
            : this(name, type.AssemblyQualifiedName, category, description, defaultValue) { }

        public PropDefinition(string name, Type type, string category, string description, string displayName, object defaultValue)
            : this(name, type.AssemblyQualifiedName, category, description, displayName, defaultValue) { }

        /// <summary>
        /// Editor and converter are stored as type names; the Type overloads below pass
        /// AssemblyQualifiedName.
        /// </summary>
        public PropDefinition(string name, string type, string category, string description, object defaultValue, string editor, string typeConverter)
            : this(name, type, category, description, defaultValue)
        {
            EditorTypeName = editor;
            ConverterTypeName = typeConverter;
        }

        public PropDefinition(string name, Type type, string category, string description, object defaultValue, string editor, string typeConverter)
            : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter){ }
        public PropDefinition(string name, string type, string category, string description, object defaultValue, Type editor, string typeConverter)
            : this(name, type, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter) { }
        public PropDefinition(string name, Type type, string category, string description, object defaultValue, Type editor, string typeConverter)
            : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter) { }
        public PropDefinition(string name, string type, string category, string description, object defaultValue, string editor, Type typeConverter)
            : this(name, type, category, description, defaultValue, editor, typeConverter.AssemblyQualifiedName) { }
        public PropDefinition(string name, Type type, string category, string description, object defaultValue, string editor, Type typeConverter)
            : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter.AssemblyQualifiedName) { }
        public PropDefinition(string name, string type, string category, string description, object defaultValue, Type editor, Type typeConverter)
            : this(name, type, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter.AssemblyQualifiedName) { }
        public PropDefinition(string name, Type type, string category, string description, object defaultValue, Type editor, Type typeConverter)
            : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter.AssemblyQualifiedName) { }
		#endregion Constructors
        public CompositeResolver Resolvers
        {
            get
            {
                return m_Resolvers;
            }
            private set
            {
                m_Resolvers = value;
            }
        }

        public IInitialValueResolver InitialValueResolver
        {
            get { return m_Resolvers; }
        }

        public IValidResolver ValidResolver
        {
            get { return m_Resolvers; }
        }

        public IVisibleResolver VisibleResolver
        {
            get { return m_Resolvers; }
        }

        public IDefaultResolver DefaultResolver
        {
            get { return m_Resolvers; }
        }

        public IReadOnlyResolver ReadOnlyResolver
        {
            get { return m_Resolvers; }
        }

        public IApplyResolver ApplyResolver
        {
            get { return m_Resolvers; }
        }

        public IValuesResolver ValuesResolver
        {
            get { return m_Resolvers; }
        }
        public IAfterSetValueHandler AfterSetValueHandler
        {
            get { return m_Resolvers; }
        }

        /// <summary>
        /// Unlike the other resolver properties, this returns the composite's SilentHandler and not
        /// the composite itself.
        /// </summary>
        public IAfterSilentSetValueHandler AfterSilentSetValueHandler
        {
            get { return m_Resolvers.SilentHandler; }
        }
		public IResourceManagerResolver ResourceManagerResolver
        {
            get { return m_Resolvers; }
        }
        #region DefinitionProperties

        public Attribute[] Attributes
        {
            get { return m_Attributes; }
            set
            {
                Debug.Assert(value != null, "Atributos no deseados!");
                // Null or empty becomes the shared empty array, so the getter returns null only
                // before the first assignment.
                m_Attributes = value == null || value.Length == 0?Array.Empty<Attribute>() : value;
            }
        }

        public string Category
        {
            get { return m_Category; }
            // Interned so that definitions with the same category share one string.
            set { m_Category = (value != null) ? string.Intern(value) : null; }
        }
       
        public string ConverterTypeName
        {
            get { return m_ConverterTypeName; }
            set { m_ConverterTypeName = (value != null) ? string.Intern(value) : null; }
        }


        /// <summary>
        /// Static, shared by all definitions; the Description getter looks its text up here.
        /// </summary>
        public static ResourceManager ResourceManager { get; set; }

        public TypeConverter PropertyConverter
        {
            get
            {
                // Looked up again on every access for the current PropertyType.
                return TypeLoader.GetConverter(PropertyType);
            }
        }

        /// <summary>
        /// Reference types pass through unchanged; value types go through GetCachedValueType, so
        /// null becomes the type's default.
        /// </summary>
        private object GetSafeDefaultValue(object defValue)
        {
            Type valueType = PropertyType;
            return valueType.IsValueType ? GetCachedValueType(valueType, defValue) : defValue;
        }

        /// <summary>
        /// Traces: for bool only a boxed true gives BOOL_TRUE, and anything else, null included,
        /// gives BOOL_FALSE; for int, null or 0 gives INT_ZERO and 5 stays 5; for a type not
        /// listed, such as double, null gives a new default instance (0.0).
        /// </summary>
        public static object GetCachedValueType(Type valueType, object value)
        {           
            if (valueType == typeof(bool))
            {
                return BOOL_TRUE.Equals(value)?BOOL_TRUE:BOOL_FALSE;
            }
            if (valueType == typeof(int))
            {
                return INT_ZERO.Equals(value ?? INT_ZERO ) ? INT_ZERO : value;
            }
            if (valueType == typeof(DateTime))
            {
                return DATE_EMPTY.Equals(value ?? DATE_EMPTY) ? DATE_EMPTY : value;
            }
            if (valueType == typeof(Guid))
            {
                return GUID_EMPTY.Equals(value ?? GUID_EMPTY) ? GUID_EMPTY : value;
            }
            return value ?? Activator.CreateInstance(valueType);
        }

        public object DefaultValue
        {
            get
            {
                // A null default is normalised first, so a value type never returns null here.
                if (m_DefaultValue == null)
                    DefaultValue = GetSafeDefaultValue(m_DefaultValue);

                // A string default for a non-string type is converted on read and stored, so "12"
                // for an int property becomes 12 on the first read; if conversion fails the string
                // is kept and conversion is tried again on the next read.
                if (m_DefaultValue is string && PropertyType != typeof(string))
                {
                    if (PropertyConverter != null && PropertyConverter.CanConvertFrom(typeof(string)))
                    {
                        try
                        {
                            DefaultValue = PropertyConverter.ConvertFromString(m_DefaultValue.ToString());
                        }
                        catch
                        {
                        }
                    }
                }
                return m_DefaultValue;
            }
            set
            {
                m_DefaultValue = GetSafeDefaultValue(value);
            }
        }

        public string Description
        {
            get
            {
                // On the first read, a non-empty resource string found under ResourceKey replaces
                // the stored description.
                if (!m_IsNullDescription && !m_checkDescriptionManager)
                {
                    if (ResourceManager != null)
                    {
                        string description = ResourceManager.GetString(ResourceKey);
                        if (!string.IsNullOrEmpty(description))
                            m_Description = description;
                    }
                    m_checkDescriptionManager = true;
                }
                return m_Description;
            }
            set
            {
                m_IsNullDescription = string.IsNullOrEmpty(value);
                // A description equal to the display name is stored as empty.
                m_Description = value == DisplayName ? string.Empty : (value != null) ? string.Intern(value) : null;
            }
        }

        public string ResourceKey
        {
            get
            {
                // The first PropertyDescriptionKeyHelpAttribute among Attributes supplies the key;
                // otherwise the property name is used.
                PropertyDescriptionKeyHelpAttribute keyHelp = Attributes?.FirstOrDefault(x => x is PropertyDescriptionKeyHelpAttribute) as PropertyDescriptionKeyHelpAttribute;
                return keyHelp != null ? keyHelp.Key : m_Name;
            }
        }

        public string EditorTypeName
        {
            get { return m_EditorTypeName; }
            set { m_EditorTypeName = (value != null) ? string.Intern(value) : null; }
        }

        public string Name
        {
            get { return m_Name; }
            set
            {
                // The resolvers are told the old and new names before the field changes;
                // string.Intern throws on a null name.
                if (m_Resolvers != null)
                    m_Resolvers.OnPropertyNameChanged(m_Name, value);
                m_Name = string.Intern(value);
            }
        }

        public string DisplayName
        {
            get
            {
				// Falls back to Name when no display name is set, then localises the text through
				// the resource manager resolver.
				return PropertiesResourcesCache.GetLocalizedName(string.IsNullOrEmpty(m_DisplayName)?Name : m_DisplayName, this.ResourceManagerResolver);
            }
            set
            {
                // A display name equal to the property name reuses that same string instance.
                m_DisplayName = value == m_Name ? m_Name : ((value != null) ? string.Intern(value) : value); 
            }
        }

        public string TypeName
        {
            // m_Type is null once PropertyType has resolved, so the name is then rebuilt from the
            // resolved Type.
            get { return m_Type ?? m_PropType.AssemblyQualifiedName; }
            set
            {
                // A changed type name drops the resolved Type, so it is resolved again on the next
                // access.
                if (value != m_Type)
                {
                    m_Type = (value != null) ? string.Intern(value) : null;
                    m_PropType = null;
                }
            }
        }

        public Type PropertyType
        {
            get
            {
                if (m_PropType == null)
                {
                    // A type name that cannot be loaded falls back to string.
                    m_PropType = TypeLoader.GetType(TypeName) ?? typeof(string);
                    m_Type = null;
                }

                return m_PropType;
            }
        }

        public bool IsDirect { get; set; }
        public bool ForceSerialization { get; set; }
        public string ShouldSerializeType { get; set; }

        /// <summary>
        /// Flag keys are stored without a leading "Flag", so "FlagCantReset" and "CantReset" are
        /// the same key, and setting a flag again overwrites its value.
        /// </summary>
        public void AddFlag(string flag, string value = "")
        {
            // A "Vallevan" flag is never stored.
            if (flag == "Vallevan")
                return;

            if (m_MetaFlags == null)
                m_MetaFlags = new Dictionary<string, string>();

            if (flag.StartsWith("Flag"))
                flag = flag.Substring("Flag".Length);

            if (flag == "RedundantValue" && StringComparer.OrdinalIgnoreCase.Equals(value, "True"))
            {
                // Adding the flag with value "True" (any case) records the name in the static set;
                // adding it later with another value does not remove the name.
                s_RedundantProperties.Add(Name);
            }
            m_MetaFlags[StringCache.Get(flag)] = StringCache.Get(value);            
        }

        public IEnumerable<string> Categories
        {
            get
            {
                string value;
                if (!HasFlag("Categories", out value))
                    return Enumerable.Empty<string>();

                // Colon-separated, so "Main:Advanced" yields "Main" and "Advanced".
                return value.Split(':');
            }
        }

        public IEnumerable<KeyValuePair<string, string>> Flags
        {
            get
            {
                // Empty until a flag has been added.
                return m_MetaFlags?.AsEnumerable() ?? Enumerable.Empty<KeyValuePair<string, string>>();
            }
        }
 

        public bool HasFlag(string flag)
        {
			string value;
			return HasFlag(flag, out value);
        }
        public bool HasFlag(string flag, out string value)
        {
            // With no flags at all, the result is false with an empty value; key lookups are
            // case-sensitive.
            if (m_MetaFlags == null || (IgnoreStoreValueByUserFlag && "StoreValueByUser" == flag))
            {
                value = string.Empty;
                return false;
            }

            if (flag.StartsWith("Flag"))
                flag = flag.Substring("Flag".Length);
            return m_MetaFlags.TryGetValue(flag, out value);
            
        }

        public bool HasFlagValue(string flag, string value)
        {
            string val;
            if (!HasFlag(flag, out val))
                return false;
            // Only the value is compared case-insensitively; the flag key is not.
            return StringComparer.OrdinalIgnoreCase.Equals(val, value);
        }

        public static bool IsRedundant(string propName)
        {
            return s_RedundantProperties.Contains(propName);
        }
        #endregion

        public override string ToString()
        {
            return this.Name;
        }

        public void SetParent(PropDefinitionCollection propDefinitions)
        {
        }

        public virtual bool CanResetValue(object component)
        {
            // Computed from the "CantReset" flag on the first call and cached; the component is
            // not used.
            bool retVal = m_CanReset.GetValueOrDefault();
            if (!m_CanReset.HasValue)
            {
                retVal = !HasFlag("CantReset");
                m_CanReset = retVal;
                return retVal;
            }

            return retVal;
        } 

        /// <summary>
        /// Flag value cases: "IfReadonly" gives read-only; "IfNotVisible" gives hidden or not
        /// applicable; "IfNotApply" gives not applicable; any other value, including empty, gives
        /// true.
        /// </summary>
        public bool OnlyDefaultOn(IPropertyBag propertyBag)
        {
            string value;
            if (!HasFlag("OnlyDefault", out value))
                return false;

            if (value == "IfReadonly")
                return ReadOnlyResolver.IsReadOnly(propertyBag);

            if (value == "IfNotVisible")
                return !VisibleResolver.IsVisible(propertyBag) || !ApplyResolver.IsApplicable(propertyBag);

            return value != "IfNotApply" || !ApplyResolver.IsApplicable(propertyBag);
        }

        public virtual bool IsDefaultValue(object component)
        {
            // The component must be an IPropertyBag, or the cast throws.
            IPropertyBag pb = (IPropertyBag)component;
            return pb.IsPropertyDefault(Name);
        }

        public virtual object GetDefaultValue(object component)
        {      
            object resolverDefValue;
            // A value from the default resolver takes precedence over DefaultValue; it is
            // converted to the property type and then normalised.
            if(!DefaultResolver.GetDefaultValue((IPropertyBag)component, out resolverDefValue))
                return DefaultValue;
            
            ConvertToProperType(component, ref resolverDefValue, false);
            return GetSafeDefaultValue(resolverDefValue);
        }
        
        internal void ConvertToProperType(object component, ref object resolverDefValue, bool fromResolver)
        {
            // Converts only when the value's type differs and the converter accepts it, using the
            // invariant culture; a converter that accepts StringStorage gets the value's text
            // wrapped in one, and otherwise gets the raw value.
            if (resolverDefValue != null && resolverDefValue.GetType() != this.PropertyType && this.PropertyConverter.CanConvertFrom(resolverDefValue.GetType()))
            {
                PropertyManager manager = component as PropertyManager;
                ITypeDescriptorContext context = new TypeDescriptorContext(manager?.GetPropertyDescriptor(Name), component);                
                if (this.PropertyConverter.CanConvertFrom(context, typeof(StringStorage)))
                    resolverDefValue = this.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(resolverDefValue.ToString()));
                else
                    resolverDefValue = this.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, resolverDefValue);
            }
        }        

        public virtual void ResetValue(object component)
        {
            ((IPropertyBag)component).ResetProperty(Name);
        }
        
        public virtual void SetValue(object component, object value)
        {
            ((IPropertyBag)component).SetPropertyValue(Name, value);
        }

        public virtual bool ShouldSerializeValue(object component)
        {
            // The "ForceSerialization" flag always serialises; otherwise a non-default value is
            // serialised when the ForceSerialization property is set or the property is not
            // direct.
            if (HasFlag("ForceSerialization"))
                return true;
            else
                return (ForceSerialization || !IsDirect) && !IsDefaultValue(component);
        }

        public bool HasStandardValues(IPropertyBag store)
        {
            // The store is not used; the answer depends only on whether value resolvers exist.
            return Resolvers.HasValueResolvers;
        }


        public TypeConverter.StandardValuesCollection GetStandardValues(IPropertyBag store)
        {

            List<object> collection = new List<object>();
            object currentValue = null;
            // Values marked "DeprecatedValue" are offered only when they equal the current value,
            // which is read at most once per call.
            foreach (ValuesItem item in Resolvers.GetValues(store))
            {
                
                if (item.Meta != null && item.Meta.ContainsKey("DeprecatedValue"))
                {
                    if (currentValue == null)
                        currentValue = store.GetPropertyValue(Name);
                    if (!object.Equals(currentValue, item.Value))
                        continue;
                }
                collection.Add(item.Value);
            }
            return new TypeConverter.StandardValuesCollection(collection);
        }

        public object GetStandardValueFromName(string name)
        {
            return Resolvers.GetValueFromName(name);
        }

        public string GetStandardNameFromValue(object value)
        {
            return Resolvers.GetNameFromValue(value);
        }

        public bool IsHidden(PropDefinitionCollection definitions, IPropertyBag store)
        {
            // The definitions argument is not used; hidden means the resolvers report the property
            // as not visible.
            return !Resolvers.IsVisible(store);
        }

        public PropDefinition Clone()
        {
            // Description and DisplayName are copied as their getters return them, so they may
            // already be resolved or localised; the Attributes array is shared, while the
            // resolvers and flags are copied so changes to the clone do not reach the original.
            PropDefinition prop = new PropDefinition(Name, this.PropertyType, Category, Description, DisplayName, DefaultValue);
            prop.ConverterTypeName = ConverterTypeName;
            prop.Attributes = Attributes;
            prop.Resolvers = Resolvers.Clone();
            prop.Resolvers.OnDefinitionChanged(this, prop);            
            prop.m_MetaFlags = m_MetaFlags == null ? null : new Dictionary<string, string>(m_MetaFlags);
            return prop;
        }
    }
	
	/// <summary>
	/// Supplies the resource key for a property description; the two-argument form joins with an
	/// underscore, so ("Order", "Date") gives "Order_Date".
	/// </summary>
	public class PropertyDescriptionKeyHelpAttribute : Attribute
    {
        public string Key { get; private set; }

        public PropertyDescriptionKeyHelpAttribute(string obj, string prop)
            : this(obj + "_" + prop)
        {
        }
        public PropertyDescriptionKeyHelpAttribute(string key)
        {
            this.Key = key;            
        }
    }

    public class PropDefinitionEventArgs : EventArgs
    {
        /// <summary>
        /// The name-only form leaves PropDefinition null.
        /// </summary>
        public PropDefinitionEventArgs(string name)
            :this(name, null)
        {
        }
        public PropDefinitionEventArgs(PropDefinition propDefinition)
            : this(propDefinition.Name, propDefinition)
        {
        }

        protected PropDefinitionEventArgs(string name, PropDefinition propDefinition)
        {
            this.Name = name;
            this.PropDefinition = propDefinition;
        }

        public string Name {get;private set;}

        public PropDefinition PropDefinition { get; private set; }

    }

    
}
