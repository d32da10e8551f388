/*
 * XML-serializable data classes describe an external class: its name, namespaces, base class and
 * arrays of modifiers, properties, methods and events, with method parameters nested below.
 * XmlRoot, XmlElement and XmlArrayItem attributes fix the element names, such as CMethodDefinition
 * for each method and event and the lowercase namespace and friendlynamespace elements. Every
 * string setter passes non-null values through StringCache.Get and stores null as null, and every
 * getter returns the stored value unchanged. The base-type flag is kept out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using StringCache = Jalnora.Common.Helpers.Cache.StringCache;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
	/// <summary>
	///	Container class for external class representation.
	/// </summary>
	[XmlRoot(ElementName = "CExternalClassDefinition")]
	[Serializable()]
	public class ExternalClassData
	{
		#region Fields

		private string m_Name;
		private bool m_IsBaseType;
		private string m_Namespace;
		private string m_FriendlyNamespace;
		private string m_BaseClassName;

		private ExternalModifierData[] m_Modifiers;
		private ExternalPropertyData[] m_Properties;
		private ExternalMethodData[] m_Methods;
		private ExternalMethodData[] m_Events;
		#endregion

		#region Properties

		///<summary>
		///	The name of the class.
		///</summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = (value == null) ? null : StringCache.Get(value); }
		}

		/// <summary>
		/// Type of the class: 1 when base type and 0 when not
		/// </summary>
		/// <remarks>This property is not serializable.</remarks>
		[XmlIgnore]
		public int Type
		{
			// Type is an integer view of the same flag as IsBaseType: any non-zero value sets it,
			// so setting 5 reads back as 1. Both are XmlIgnore, so the flag never reaches XML and
			// reads false after deserialization.
			get { return m_IsBaseType ? 1 : 0; }
			set { m_IsBaseType = (value == 0) ? false : true; }
		}

		/// <summary>
		/// Flag determines if the class is a base type.
		/// </summary>
		/// <remarks>This property is not serializable.</remarks>
		[XmlIgnore]
		public bool IsBaseType
		{
			get { return m_IsBaseType; }
			set { m_IsBaseType = value; }
		}

		/// <summary>
		/// Class namespace.
		/// </summary>
		[XmlElement(ElementName = "namespace")]
		public string Namespace
		{
			get { return m_Namespace; }
			set { m_Namespace = (value == null) ? null : StringCache.Get(value); }
		}

		/// <summary>
		/// Human friendly class namespace.
		/// </summary>
		[XmlElement(ElementName = "friendlynamespace")]
		public string FriendlyNamespace
		{
			get { return m_FriendlyNamespace; }
			set { m_FriendlyNamespace = (value == null) ? null : StringCache.Get(value); }
		}

		/// <summary>
		/// Base class name.
		/// </summary>
		[XmlElement(ElementName = "BaseClass")]
		public string BaseClassName
		{
			get { return m_BaseClassName; }
			set { m_BaseClassName = (value == null) ? null : StringCache.Get(value); }
		}

		/// <summary>
		/// List of modifiers associated with the class.
		/// </summary>
		[XmlArrayItem(ElementName = "CModifierDefinition")]
		public ExternalModifierData[] Modifiers
		{
			get { return m_Modifiers; }
			set { m_Modifiers = value; }
		}

		/// <summary>
		/// List of properties of the class.
		/// </summary>
		[XmlArrayItem(ElementName = "CPropertyDefinition")]
		public ExternalPropertyData[] Properties
		{
			get { return m_Properties; }
			set { m_Properties = value; }
		}

		/// <summary>
		/// List of methods associated with the class.
		/// </summary>
		[XmlArrayItem(ElementName = "CMethodDefinition")]
		public ExternalMethodData[] Methods
		{
			get { return m_Methods; }
			set { m_Methods = value; }
		}

		/// <summary>
		/// List of events associated with the class.
		/// </summary>
		[XmlArrayItem(ElementName = "CMethodDefinition")]
		public ExternalMethodData[] Events
		{
			// Events reuse ExternalMethodData and the CMethodDefinition item name. They stay apart
			// from Methods in XML only through the enclosing array element, which takes the
			// property name.
			get { return m_Events; }
			set { m_Events = value; }
		}

		#endregion
	}

	/// <summary>
	/// One method or event: its name, its return type name and namespaces, its modifiers wrapped in
	/// a MethodModifiers element, and its parameters.
	/// </summary>
	[Serializable]
	public class ExternalMethodData
	{
		#region Fields

		private string m_Name;
		private string m_Type;
		private string m_TypeNamespace;
		private string m_TypeFriendlyNamespace;
		private MethodModifiers m_Modifiers;
		private ExternalParameterData[] m_Parameters;

		#endregion

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set { m_Name = (value == null) ? null : StringCache.Get(value); }
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlElement(ElementName = "namespace")]
		public string TypeNamespace
		{
			get { return m_TypeNamespace; }
			set { m_TypeNamespace = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlElement(ElementName = "friendlynamespace")]
		public string TypeFriendlyNamespace
		{
			get { return m_TypeFriendlyNamespace; }
			set { m_TypeFriendlyNamespace = (value == null) ? null : StringCache.Get(value); }
		}

		/// <summary>
		/// Method modifiers sit one level deeper than class or parameter modifiers: a
		/// MethodModifiers element holds a Modifiers array of CModifierDefinition items.
		/// </summary>
		[XmlElement(ElementName = "MethodModifiers")]
		public MethodModifiers ModifiersList
		{
			get { return m_Modifiers; }
			set { m_Modifiers = value; }
		}

		[XmlArrayItem(ElementName = "CParamDefinition")]
		public ExternalParameterData[] Parameters
		{
			get { return m_Parameters; }
			set { m_Parameters = value; }
		}

		#endregion

		public class MethodModifiers
		{
			/// <summary>
			/// List of modifiers associated with the method.
			/// </summary>
			[XmlArray(ElementName = "Modifiers")]
			[XmlArrayItem(ElementName = "CModifierDefinition")]
			public ExternalModifierData[] Modifiers { get; set; }
		}
	}

	/// <summary>
	/// A named modifier with a list of string values, also usable as an XML root named
	/// CModifierDefinition.
	/// </summary>
	[Serializable()]
	[XmlRoot("CModifierDefinition")]
	public class ExternalModifierData
	{
		#region Fields

		private string m_Name;
		private string[] m_Values;

		#endregion

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set { m_Name = (value != null) ? StringCache.Get(value) : null; }
		}

		[XmlArrayItem(ElementName = "Value")]
		public string[] Values
		{
			get { return m_Values; }
			set 
			{
				// An empty array is replaced by the shared Array.Empty instance. A non-empty array
				// is kept by reference and each element is replaced in place with the result of
				// StringCache.Get, so the caller's array changes too.
				if (value != null)
				{
					if (value.Length == 0)
					{
						m_Values = Array.Empty<string>();
					}
					else
					{
						m_Values = value;
						int i = 0;
						foreach (string item in value)
						{
							value[i++] = StringCache.Get(item);
						}
					}
				}
				else
				{
					m_Values = null;
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// One method parameter: name, type, type namespaces and its own modifier array.
	/// </summary>
	[Serializable()]
	public class ExternalParameterData
	{
		#region Fields

		private string m_Name;
		private string m_Type;
		private string m_TypeNamespace;
		private string m_TypeFriendlyNamespace;
		private ExternalModifierData[] m_Modifiers;

		#endregion

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set { m_Name = (value == null) ? null : StringCache.Get(value); }
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlElement(ElementName = "namespace")]
		public string TypeNamespace
		{
			get { return m_TypeNamespace; }
			set { m_TypeNamespace = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlElement(ElementName = "friendlynamespace")]
		public string TypeFriendlyNamespace
		{
			get { return m_TypeFriendlyNamespace; }
			set { m_TypeFriendlyNamespace = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlArrayItem(ElementName = "CModifierDefinition")]
		public ExternalModifierData[] Modifiers
		{
			get { return m_Modifiers; }
			set { m_Modifiers = value; }
		}

		#endregion
	}

	/// <summary>
	/// One class property: name, type and modifiers, with no namespace elements.
	/// </summary>
	[XmlRoot(ElementName = "CPropertyDefinition")]
	[Serializable()]
	public class ExternalPropertyData
	{
		#region Fields

		private string m_Name;
		private string m_Type;
		private ExternalModifierData[] m_Modifiers;

		#endregion

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set { m_Name = (value == null) ? null : StringCache.Get(value); }
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = (value == null) ? null : StringCache.Get(value); }
		}

		[XmlArrayItem(ElementName = "CModifierDefinition")]
		public ExternalModifierData[] Modifiers
		{
			get { return m_Modifiers; }
			set { m_Modifiers = value; }
		}

		#endregion
	}
}
