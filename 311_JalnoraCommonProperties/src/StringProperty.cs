using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Cache;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Helper class to store a string property with another one. 
	/// Usually used with serialization. Instead of having a property with multiple string properties inside,
	/// you can set a list of property and value of properties.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName = "Property")]
	public class StringProperty
	{
		/// <summary>
		/// One serializer is shared by all reads and writes, avoiding repeated serializer creation.
		/// </summary>
		private static readonly System.Xml.Serialization.XmlSerializer s_Serializer = new StringPropertySerializer();

		private string m_Value;
		private string m_Name;

		public const string PROPERTIES_TAG = "Properties";
		public const string PROPERTY_TAG = "Property";

		public StringProperty()
		{ }

		public StringProperty(string name, string value)
		{
			Value = value;
			Name = name;
		}

		/// <summary>
		/// Gets or sets the name of the property
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			// Names are interned via the cache so equal names share one string.
			set { m_Name = StringCache.Get(value); }
		}

		/// <summary>
		/// Gets or sets the string property value.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			// Null is kept as null and is not passed through the cache.
			set { m_Value = value != null ? StringCache.Get(value) : null; }
		}

		/// <summary>
		/// Creates a <see cref="StringProperty"/> initialized from its xml serialized previously.
		/// </summary>
		/// <param name="xml">Xml to init object</param>
		/// <returns>Object loaded from the xml.</returns>
		public static StringProperty FromXml(string xml)
		{
			// Xml must have the "Property" root element set on this class.
			return Jalnora.Common.Helpers.Generics.XmlSerializer<StringProperty>.DeserializeFromString(s_Serializer, xml);
		}

		/// <summary>
		/// Returns the xml serialization of this.
		/// </summary>
		/// <returns>String xml to add to the container.</returns>
		public string ToXml()
		{
			return Jalnora.Common.Helpers.Generics.XmlSerializer<StringProperty>.ToString(s_Serializer, this);
		}
	}
}
