/*
 * Holds the definition of one attribute of a specification element type, with its fields filled
 * from XML attributes by XmlSerializer. Most string setters intern their value, so equal texts
 * share one instance. Every question about what kind of value the attribute holds is passed to
 * SpecTypeMapper with the Type string. Values are read from a PatternInstanceElement's attribute
 * bag. EqualValues compares reference values by entity key and code values ignoring outer
 * whitespace and carriage returns. A resolver named by ResolverName is created on first request
 * and cached; if creation fails once, the name is cleared and later requests return false without
 * retrying.
 */
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Xml.Serialization;
using Jalnora.Common;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Packages.Patterns.Specification
{
	public sealed class SpecificationAttribute: SpecificationTypeMember
	{
		private string m_Type = string.Empty;
        private string m_Converter = string.Empty;
        private string m_Category = string.Empty;
		private string m_Description = string.Empty;
        private string m_DefaultValue = string.Empty;
        private string m_DefaultValueFrom = string.Empty;
        private string m_DisplayName = string.Empty; 
		/// <summary>
		/// Attributes are visible unless the XML sets Visible to false.
		/// </summary>
		private bool m_Visible = true;
        private string m_NotNullIf = string.Empty;
        private string m_ResolverName = string.Empty;
        private string m_CustomFlag = string.Empty;
        private string m_Tag = string.Empty;
        /// <summary>
        /// Attributes are exportable unless the XML sets Exportable to false.
        /// </summary>
        private bool m_Exportable = true;

        private AttributeSerialization m_Serialization;
		private bool m_ReadOnly;
		private bool m_NotNull;
		/// <summary>
		/// Cache for the resolver built by TryGetResolvers; it stays null until the first
		/// successful creation.
		/// </summary>
		private IResolver m_Resolver;

		/// <summary>
		/// Copies the attribute through the XmlSerializer helper and then attaches the copy to the
		/// given parent type. SpecificationType.MergeMembers uses this to give a derived type its
		/// own copies of base members.
		/// </summary>
		protected internal override SpecificationTypeMember Clone(SpecificationType parent)
		{
			SpecificationAttribute clone = XmlSerializer<SpecificationAttribute>.Clone(this);
			clone.ParentType = parent;
			return clone;
		}
		
		[XmlAttribute("Type")]
		public string Type
		{
			get { return m_Type;}
			// A null assignment is stored as null, so the getter can return null even though the
			// field starts as an empty string.
			set { m_Type = (value != null) ? String.Intern(value) : value;}
		}

		[XmlAttribute("Converter")]
		public string Converter
		{
            get { return m_Converter; }
            set { m_Converter = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("Category")]
        public string Category
        {
            get { return m_Category; }
            set { m_Category = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("Description")]
        public string Description
        {
            get { return m_Description; }
            set { m_Description = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("Serialization")]
		public AttributeSerialization Serialization
		{
			get { return m_Serialization;}
			set { m_Serialization = value;}
		}

		[XmlAttribute("DefaultValue")]
		public string DefaultValue
		{
            get { return m_DefaultValue; }
            set { m_DefaultValue = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("DefaultValueFrom")]
        public string DefaultValueFrom
        {
            get { return m_DefaultValueFrom; }
            set { m_DefaultValueFrom = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("Resolver")]
        public string ResolverName
        {
            get { return m_ResolverName; }
            set { m_ResolverName = (value != null) ? String.Intern(value) : value; }
		}

        [XmlAttribute("Flag")]
        public string CustomFlag
        {
            get { return m_CustomFlag; }
            set { m_CustomFlag = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("Tag")]
        public string Tag
        {
            get { return m_Tag; }
            set { m_Tag = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("PrettyName")]
        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = (value != null) ? String.Intern(value) : value; }
        }

        [XmlAttribute("ReadOnly")]
		public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set { m_ReadOnly = value; }
        }

        [XmlAttribute("ReadOnlyIf")]
        public string ReadOnlyIf { get; set; }

        [XmlAttribute("Visible")]
		public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        [XmlAttribute("VisibleIf")]
        public string VisibleIf { get; set; }

        [XmlAttribute("ApplyIf")]
        public string ApplyIf { get; set; }

        [XmlAttribute("NotNull")]
        public bool NotNull
        {
            get { return m_NotNull; }
            set { m_NotNull = value; }
        }

        [XmlAttribute("NotNullIf")]
        public string NotNullIf
        {
            get { return m_NotNullIf; }
            set { m_NotNullIf = value; }
        }

        [XmlAttribute("Exportable")]
        public bool Exportable
        {
            get { return m_Exportable; }
            set { m_Exportable = value; }
        }

        /// <summary>
        /// Compares by reference with the parent's key attribute and is false when there is no
        /// parent. The parent's KeyAttribute throws if KeyAttributeName names an attribute that
        /// does not exist.
        /// </summary>
        public bool IsKeyAttribute => ParentType?.KeyAttribute == this;

        public string GetEditorName()
		{
            // A non-empty DisplayName always wins. Otherwise the first letter of Name is
            // upper-cased and the result goes through Format.GetDescription; for example
            // "orderDate" is passed as "OrderDate". Name must have at least one character for
            // Substring(0, 1).
            if (!string.IsNullOrEmpty(DisplayName))
            {
                return DisplayName;
            }
			return Format.GetDescription(Name.Substring(0, 1).ToUpper() + Name.Substring(1));
		}

		public bool IsEnumeratedType()
		{
			return SpecTypeMapper.IsEnumeratedType(Type);
		}

		public SpecificationEnumInfo GetEnumInfo()
		{
			return SpecTypeMapper.GetEnumeratedInfo(Type);
		}

		public bool IsReferenceType()
		{
			// Collection references count as references too, so every attribute that passes
			// IsReferenceCollectionType also passes this check.
			return SpecTypeMapper.IsReferenceType(Type) || SpecTypeMapper.IsReferenceCollectionType(Type);
		}

		public bool IsReferenceCollectionType()
		{
			return SpecTypeMapper.IsReferenceCollectionType(Type);
		}

        public SpecificationReferenceInfo GetReferenceInfo()
        {
            var info = SpecTypeMapper.GetReferenceInfo(Type);
            // Attributes of the settings specification get AllowMissing set on the info they
            // return; attributes of any other specification return the mapper's info unchanged.
            if (info != null && PatternDefinition.SettingsSpecification == Specification)
            {
                info.AllowMissing = true;
            }
            return info;
        }

        public bool IsThemeClassType()
        {
            return SpecTypeMapper.IsThemeClassType(Type);
        }

        public SpecificationThemeClassInfo GetThemeClassInfo()
        {
            return SpecTypeMapper.GetThemeClassInfo(Type);
        }

        internal bool IsSelectType()
        {
            return SpecTypeMapper.IsSelectType(Type);
        }

        internal SpecificationSelectInfo GetSelectInfo()
        {
            return SpecTypeMapper.GetSelectInfo(Type);
        }

        public bool IsCodeType()
        {
            return SpecTypeMapper.IsCodeType(Type);
        }

        internal bool IsPassword()
        {
            return SpecTypeMapper.IsPassword(Type);
        }

        public SpecificationCodeInfo GetCodeInfo()
        {
            return SpecTypeMapper.GetCodeInfo(Type);
        }

        public bool IsCustomType()
        {
            return SpecTypeMapper.IsCustomType(Type);
        }

        public SpecificationCustomTypeInfo GetCustomTypeInfo()
        {
            return SpecTypeMapper.GetCustomTypeInfo(PatternDefinition, Type);
        }

        public object GetDefaultValue()
        {
            // An enumerated attribute with no explicit default takes its first listed value. An
            // empty enum list falls through, so DefaultValue is then converted like any other
            // type.
            if (IsEnumeratedType() && string.IsNullOrEmpty(DefaultValue))
            {
                SpecificationEnumInfo info = GetEnumInfo();
                if (info != null && info.Values.Count > 0)
                {
                    return info.Values[0].Value;
                }
            }
            return SpecTypeMapper.FromXmlStrValue(Type, DefaultValue);
        }

        public bool TryGetResolvers(out IResolver resolvers)
        {
            // Creation is tried only while there is no cached resolver and a name is still set. A
            // failure clears ResolverName, so this branch is never entered again and the method
            // keeps returning false.
            if ((m_Resolver == null) && (ResolverName != string.Empty))
            {
                try
                {
                    // The type is loaded by name and built with its parameterless constructor; the
                    // cast throws if it does not implement IResolver, which the catch handles like
                    // a load failure.
                    this.m_Resolver = (IResolver)Activator.CreateInstance(TypeLoader.GetType(this.ResolverName));
                }
                catch (Exception exception)
                {
                    ExceptionManager.LogException(exception);
                    this.ResolverName = string.Empty;
                    this.m_Resolver = null;
                }
            }
            resolvers = m_Resolver;
            return (resolvers != null);
        }

        public string GetTypeConverterName()
        {
            return SpecTypeMapper.GetTypeConverterName(this);
        }

        public System.Type GetImplementationType()
        {
            return SpecTypeMapper.GetCorrespondingType(PatternDefinition, this.Type);
        }

        [XmlIgnore]
        public string PropertyDescriptorName => PatternInstanceElementAttributes.AttributeNameToPropertyBagName(this);

        public string GetValueString(PatternInstanceElement element)
		{
            // Reads under the property-bag name mapped from Name. A null value makes the bag
            // supply its own string form; otherwise the value is converted to text through
            // ConvertPropertyValueToString.
            string name = element.Attributes.AttributeNameToPropertyBagName(Name);
            object value = element.Attributes.GetPropertyValue(name);
			if (value == null)
			{
                return element.Attributes.GetPropertyValueString(name);
			}
            return element.Attributes.ConvertPropertyValueToString<KMString>(name, value);
		}

        internal object GetValue(PatternInstanceElement element)
        {
            // Reads directly under Name, without the property-bag name mapping used by
            // GetValueString.
            return element.Attributes.GetPropertyValue(Name);
		}

		internal object GetBaseValue(PatternInstanceElement element)
		{
            // Reference and code attributes are read under the property-bag name that
            // AttributeNameToPropertyBagName builds from this attribute. All other attributes fall
            // back to GetValue.
            if (IsReferenceType() || IsCodeType())
            {
                return element.Attributes.GetPropertyValue(PatternInstanceElementAttributes.AttributeNameToPropertyBagName(this));
            }
            return GetValue(element);
		}

		internal T GetBaseValue<T> (PatternInstanceElement element) where T : class
		{
			object value = GetBaseValue(element);
            // The "as" cast yields null when the stored value is not a T, so callers cannot tell a
            // missing value from one of the wrong type.
            return value as T;
		}

		internal bool EqualValues(object value1, object value2)
		{
			// Two nulls are equal and exactly one null is unequal, so the code below can call
			// Equals safely.
			if (value1 == null && value2 == null)
			{
				return true;
			}
			else if (value1 == null && value2 != null ||
				value1 != null && value2 == null)
			{
				return false;
			}

			// KB objects are replaced by their entity keys, so an object and a value that is
			// already its key compare equal.
			if (IsReferenceType())
			{
                KBObject kbObj1 = value1 as KBObject;
                if (kbObj1 != null)
                {
                    value1 = ((Entity)kbObj1).Key;
                }
                KBObject kbObj2 = value2 as KBObject;
                if (kbObj2 != null)
                {
                    value2 = ((Entity)kbObj2).Key;
                }
			}
            else if (IsCodeType())
            {
                var str1 = value1 as string;
                if (str1 != null)
                {
                    var str2 = value2 as string;
                    if (str2 != null)
                    {
                        value1 = str1.Trim().Replace("\r", String.Empty);
                        value2 = str2.Trim().Replace("\r", String.Empty);
                    }
                }
            }
			// The final comparison uses the Equals of the possibly replaced first value.
			return value1.Equals(value2);
		}
	}
}
