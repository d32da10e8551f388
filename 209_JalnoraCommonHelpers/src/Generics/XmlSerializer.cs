using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Common.Helpers.Generics
{
	/// <summary>
	/// This class wraps the XML serialization functionality of the <see cref="XmlSerializer"/>
	/// so that it may be called statically with a generic type argument.  In addition, it adds
	/// the serialization process caching to the static load and provides methods that automatically
	/// include empty namespaces and format the XML nicely.
	/// </summary>
	/// <typeparam name="T">The type of object to deserialize from XML.</typeparam>
	public static class XmlSerializer<T>
	{
		#region Deserialize overloads

		/// <summary>
		/// Loads an object of type T from the file at the path specified.
		/// </summary>
		/// <param name="fileName">Path to the file where an object of this type is serialized.</param>
		/// <returns>An object of type T that was loaded from the specified serialization file.</returns>
		public static T Deserialize(string fileName)
		{
			return Deserialize(fileName, null);
		}

		/// <summary>
		/// Loads an object of type T from the file at the path specified.
		/// </summary>
		/// <param name="fileName">Path to the file where an object of this type is serialized.</param>
		/// <param name="unknownNodeHandler">The event handler to use in case of unknown nodes.</param>
		/// <returns>An object of type T that was loaded from the specified serialization file.</returns>
		public static T Deserialize(string fileName, XmlNodeEventHandler unknownNodeHandler)
		{
			T deserializedObject;

			using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
				deserializedObject = Deserialize(stream, unknownNodeHandler);

			return deserializedObject;
		}

		/// <summary>
		/// Takes the text provided through the <see cref="TextReader"/> and 
		/// interprets it as XML serialized version of an object of type T.
		/// </summary>
		/// <param name="reader"><see cref="TextReader"/> that will be used to extract the deserialized data.</param>
		/// <returns>An object of type T that was deserialized from the data in the reader passed into the method.</returns>
		public static T Deserialize(TextReader reader)
		{
			return Deserialize(reader, (XmlNodeEventHandler)null);
		}

		/// <summary>
		/// Takes the text provided through the <see cref="TextReader"/> and 
		/// interprets it as XML serialized version of an object of type T.
		/// </summary>
		/// <param name="textReader"><see cref="TextReader"/> that will be used to extract the deserialized data.</param>
		/// <param name="unknownNodeHandler">The event handler to use in case of unknown nodes.</param>
		/// <returns>An object of type T that was deserialized from the data in the reader passed into the method.</returns>
		public static T Deserialize(TextReader textReader, XmlNodeEventHandler unknownNodeHandler)
		{
			return Deserialize(serializer => Deserialize(textReader, serializer), unknownNodeHandler);
		}

		/// <summary>
		/// Takes the text provided through the <see cref="Stream"/> and 
		/// interprets it as XML serialized version of an object of type T.
		/// </summary>
		/// <param name="stream"><see cref="Stream"/> that will be used to extract the deserialized data.</param>
		/// <returns>An object of type T that was deserialized from the data in the reader passed into the method.</returns>
		public static T Deserialize(Stream stream)
		{
			return Deserialize(stream, (XmlNodeEventHandler)null);
		}

		/// <summary>
		/// Takes the text provided through the <see cref="Stream"/> and 
		/// interprets it as XML serialized version of an object of type T.
		/// </summary>
		/// <param name="stream"><see cref="Stream"/> that will be used to extract the deserialized data.</param>
		/// <param name="unknownNodeHandler">The event handler to use in case of unknown nodes.</param>
		/// <returns>An object of type T that was deserialized from the data in the reader passed into the method.</returns>
		public static T Deserialize(Stream stream, XmlNodeEventHandler unknownNodeHandler)
		{
			return Deserialize(serializer => Deserialize(stream, serializer), unknownNodeHandler);
		}

		/// <summary>
		/// Takes the serializer passed in and deserializes an object of type T using it.
		/// When provided, suscribes <paramref name="unknownNodeHandler"/> to serializer's 
		/// <see cref="XmlSerializer.UnknownNode"/> event.
		/// </summary>
		/// <param name="deserializer">The deserializer action which itself calls serializer's
		/// <see cref="Deserialize"/> method.
		/// </param>
		/// <param name="unknownNodeHandler">When provided, suscribes to serializer's 
		/// <see cref="XmlSerializer.UnknownNode"/> event.</param>
		/// <returns>An object of type T resulting from the deserializer action.</returns>
		private static T Deserialize(Func<XmlSerializer, T> deserializer, XmlNodeEventHandler unknownNodeHandler)
		{
			// The same cached serializer instance is shared by every caller for type T, so any
			// handler added here is visible to concurrent deserializations of T until it is
			// removed.
			XmlSerializer serializer = XmlSerializerCache.GetSerializer(typeof(T));
			try
			{
				if (unknownNodeHandler != null)
				{
					serializer.UnknownNode += unknownNodeHandler;
				}
				return deserializer(serializer);
			}
			finally
			{
				// The handler is detached in finally so that a failed deserialization does not
				// leave it attached to the shared cached serializer, where it would fire for later
				// unrelated calls.
				if (unknownNodeHandler != null)
				{
					serializer.UnknownNode -= unknownNodeHandler;
				}
			}
		}

		/// <summary>
		/// Deserializes an object of type T from the specified <see cref="TextReader"/> 
		/// using the supplied serializer. 
		/// </summary>
		/// <param name="textReader">The text reader from which the XML text is read.</param>
		/// <param name="serializer">The serializer that is to be used to descrialize an object.</param>
		/// <returns>The deserialized object of type T.</returns>
		public static T Deserialize(TextReader textReader, XmlSerializer serializer)
		{
			return Deserialize(settings => XmlReader.Create(textReader, settings), serializer);
		}

		/// <summary>
		/// Deserializes an object of type T from the specified <see cref="Stream"/> 
		/// using the supplied serializer. 
		/// </summary>
		/// <param name="stream">The stream from which the XML is read.</param>
		/// <param name="serializer">The serializer that is to be used to descrialize an object.</param>
		/// <returns>The deserialized object of type T.</returns>
		public static T Deserialize(Stream stream, XmlSerializer serializer)
		{
			return Deserialize(settings => XmlReader.Create(stream, settings), serializer);
		}

		/// <summary>
		/// Deserializes an object of type T from the specified <see cref="XmlReader"/> 
		/// using the supplied serializer. 
		/// </summary>
		/// <param name="createReader">The function that creates an <see cref="XmlReader"/>
		/// from a given <see cref="XmlReaderSettings"/> instance.</param>
		/// <param name="serializer">The serializer that is to be used to descrialize an object.</param>
		/// <returns>The deserialized object of type T.</returns>
		private static T Deserialize(Func<XmlReaderSettings, XmlReader> createReader, XmlSerializer serializer)
		{
			// Whitespace is preserved so that significant spaces inside string values survive the
			// round trip.
			XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = false };
			using (XmlReader reader = createReader(settings))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		//Takes the string passed in and interprets is as the XML serialized version of an object of type T.
		//May throw XmlException
		public static T DeserializeFromString(string text)
		{
			return DeserializeFromString(XmlSerializerCache.GetSerializer(typeof(T)), text);
		}

		//Takes the string passed in and interprets is as the XML serialized version of an object of type T.
		//May throw XmlException
		public static T DeserializeFromString(XmlSerializer serializer, string text)
		{
			// A null string yields default(T) (null for reference types) instead of throwing; an
			// empty string still reaches the XML reader and throws.
			if (text != null)
			{
				using (TextReader reader = new StringReader(text))
				{
					return Deserialize(reader, serializer);
				}
			}
			else
			{
				return default;
			}
		}

		#endregion

		#region Serialize overloads

		//Serializes the object provided into the XML file at the path specified.
		//May throw XmlException
		public static void Serialize(T obj, string fileName)
		{
			// UTF-8 without a byte order mark, with indentation, so the file starts directly with
			// the XML declaration.
			using (XmlWriter writer = XmlWriter.Create(fileName,
				new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
			{
				Serialize(obj, writer);
			}
		}

		public static void Serialize(T obj, TextWriter textWriter)
		{
			Serialize(obj, textWriter, XmlSerializerCache.GetSerializer(typeof(T)));
		}

		public static void Serialize(T obj, TextWriter textWriter, XmlSerializer serializer)
		{
			// The declaration is omitted because a StringWriter would report UTF-16, which would
			// mislead anyone re-encoding the returned text.
			using (XmlWriter writer = XmlWriter.Create(textWriter, new XmlWriterSettings() { OmitXmlDeclaration = true }))
			{
				Serialize(obj, writer, serializer);
			}
		}

		/// <summary>
		/// Unlike the TextWriter overloads, this path passes no namespace list, so the default xsi
		/// and xsd declarations are written.
		/// </summary>
		public static void Serialize(T obj, XmlWriter writer)
		{
			var serializer = XmlSerializerCache.GetSerializer(typeof(T));
			serializer.Serialize(writer, obj);
		}

		private static void Serialize(T obj, XmlWriter writer, XmlSerializer serializer)
		{
			// Adding an empty prefix mapped to an empty namespace suppresses the default xsi and
			// xsd declarations on the root element.
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, string.Empty);
			serializer.Serialize(writer, obj, ns);
		}

		//Serializes the object provided into an XML text string that will be returned.
		//May throw XmlException
		public static string ToString(XmlSerializer serializer, T obj)
		{
			StringBuilder builder = new StringBuilder();

			using (TextWriter textWriter = new StringWriter(builder))
			{
				Serialize(obj, textWriter, serializer);
			}

			return builder.ToString();
		}

		/// <summary>
		/// Returns text without the XML declaration and without default namespace declarations.
		/// </summary>
		public static string ToString(T obj)
		{
			return ToString(XmlSerializerCache.GetSerializer(typeof(T)), obj);
		}

		#endregion

		/// <summary>
		/// Deep copy by round-tripping through XML: only members the XmlSerializer handles are
		/// copied, and T must be serializable.
		/// </summary>
		public static T Clone(T obj)
		{
			return DeserializeFromString(ToString(obj));
		}
	}

	internal static class XmlSerializerCache
	{
		private static readonly Dictionary<Type, XmlSerializer> m_Serializers = new Dictionary<Type, XmlSerializer>();

		public static XmlSerializer GetSerializer(Type type)
		{
			XmlSerializer serializer;

			// The lock covers both the lookup and the insert, so two threads asking for a new type
			// cannot both build a serializer; Dictionary is not safe for concurrent writes.
			lock (m_Serializers)
			{
				if (!m_Serializers.TryGetValue(type, out serializer))
				{
					// Serializers are kept for the life of the process and never evicted; building
					// one per call is the expensive step this cache avoids.
					serializer = new XmlSerializer(type);
					m_Serializers[type] = serializer;
				}
			}

			return serializer;
		}
	}
}
