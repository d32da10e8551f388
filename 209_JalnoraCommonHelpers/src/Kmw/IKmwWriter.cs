using System;

namespace Jalnora.Common.Helpers.Kmw
{
	/// <summary>
	/// Specifies the type of Kmw element with which the property is associated.
	/// </summary>
	public enum KmwElementType
	{
		/// <summary>The property or field should be serialized as a System.Xml.XmlAttribute.</summary>
		Attribute,

		/// <summary>The property or field should be serialized as an System.Xml.XmlElement.</summary>
		Element,

		/// <summary>The property or field should be serialized as unencoded text within a wrapped <![CDATA[ ... ]]></summary>
		CData,

		/// <summary>The property or field should be serialized as encoded text.</summary>
		Text,

		/// <summary>The value is written as one of the owner's properties.</summary>
		Property,

		/// <summary>The value is written as its string form.</summary>
		String,

		/// <summary>A referenced object is written as its Guid.</summary>
		Guid,

		/// <summary>A referenced object is written as its name.</summary>
		Name,

		/// <summary>The value is written as an attribute of the KMW element.</summary>
		KmwAttribute,

		/// <summary>Old names: CDATA is CData; Content is the element's text content; Enumerate
		/// writes a collection's items one after another.</summary>
		CDATA = CData,
		Content = KmwAttribute + 1,
		Enumerate = KmwAttribute + 2,
		/// <summary>The value is written by the serializer that KmwElementAttribute.CustomSerializerType names.</summary>
		Custom = KmwAttribute + 3,

		/// <summary>The same as <see cref="Element"/>: the value is written as a child element (the default).</summary>
		ElementGroupChild = Element,
		INNER_NODE = Element,
		None = Element,
		XmlElement = Element,
		/// <summary>The same as <see cref="String"/>: the value is written as its string form.</summary>
		KmwString = String
	}

	/// <summary>
	/// Specifies how an object is writing.
	/// </summary>
	public enum KmwReferenceType
	{
		/// <summary>The object is written by its name.</summary>
		Name,

		/// <summary>The object is written as a reference.</summary>
		Reference,

		/// <summary>The object is written in full.</summary>
		Full,

		/// <summary>The object belongs to its owner and is written in full inside it.</summary>
		Local,

		/// <summary>The object is written as a reference to its entity.</summary>
		EntityReference = Reference
	}

	/// <summary>
	/// Writes objects and values as XML-like output. The raw overloads emit content as given,
	/// without encoding.
	/// </summary>
	public interface IKmwWriter
	{
		/// <summary>
		/// The options attribute controls how this object is written.
		/// </summary>
		void WriteObject(object obj, KmwElementAttribute options, SerializationContext context);
		/// <summary>
		/// The context is optional and defaults to null.
		/// </summary>
		void WritePropertiesObject(object obj, SerializationContext context = null);
		void WriteValue(KmwElementType elementType, string name, object value);
		void WriteStartElement(string property);
		void WriteEndElement();
		void WriteRaw(string xmlContent);
		/// <summary>
		/// Writes count characters from buffer starting at index.
		/// </summary>
		void WriteRaw(char[] buffer, int index, int count);

		/// <summary>
		/// Writes a complete element with a text value.
		/// </summary>
		void WriteElementString(string name, string value);
	}
}
