/*
 * Persists a deployment unit definition's member list as XML: a Definition element holding one
 * Member element, with an object attribute, per member. Serialization wraps each member's object
 * in a KBObjectReference and converts it to string storage through the registered TypeConverter.
 * Deserialization reverses this and resolves each reference against the definition's model. The
 * byte-array extension methods wrap both directions in UTF-8 streams.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Parts.DeploymentUnit
{
	internal static class DeploymentUnitDefinitionConverter
    {
        public static byte[] ToByteArray(this DeploymentUnitDefinitionPart definition)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				using (TextWriter writer = new StreamWriter(stream, Encoding.UTF8))
				{
					using (XmlWriter xmlWriter = XmlWriter.Create(writer))
					{
						SerializeDefinition<StringStorage>(definition, xmlWriter);
					}
				}
				// ToArray is read after the XML and text writers are disposed, because disposal
				// flushes their buffered output into the stream; reading earlier could miss bytes.
				return stream.ToArray();
			}
		}

		public static void FromByteArray(this DeploymentUnitDefinitionPart definition, byte[] data)
		{
			// Null or empty data leaves the existing members untouched, whereas any non-empty
			// input replaces them.
			if (data == null || data.Length == 0)
				return;

			using (MemoryStream stream = new MemoryStream(data))
			{
				using (TextReader reader = new StreamReader(stream, Encoding.UTF8))
				{
					using (XmlReader xmlReader = XmlReader.Create(reader))
					{
						// No output collection is passed, so members whose objects cannot be
						// resolved are dropped without any message.
						DeserializeDefinition<StringStorage>(definition, xmlReader, null);
					}
				}
			}
		}

		/// <summary>
		/// Clears Members before reading, so the result holds only members from this XML. A
		/// reference the converter cannot resolve adds no member; when output is given, it reports
		/// an error naming the object's type and name.
		/// </summary>
		public static void DeserializeDefinition<TStorage>(DeploymentUnitDefinitionPart definition, XmlReader reader, OutputMessages output) 
			where TStorage : StringStorage, new()
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			ITypeDescriptorContext itypeDescriptorContext = new TypeDescriptorContext(null, definition);
			definition.Members.Clear();

			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
			foreach (XmlElement element in doc.SelectNodes("Definition/Member"))
			{
				TStorage storage = new TStorage() { Data = element.GetAttribute("object") };
                KBObjectReference obj = (KBObjectReference)converter.ConvertFrom(itypeDescriptorContext, CultureInfo.InvariantCulture, storage);

                if (obj != null)
                {
					definition.Members.Add(new DefinitionMember(definition) { Object = obj.GetKBObject(definition.Model) });
				}
				else
				{
					string objTypeDescr = null;
					Guid objId;
					string objName;
					// A composite key yields the object type id and the name used to describe the
					// missing object. Otherwise only a name is extracted, and the type falls back
					// to the generic object label.
					if (KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(storage.Data, out objId, out objName))
					{
						objTypeDescr = KBObjectDescriptor.Get(objId)?.Description;
					}
					else
					{
						objName = KmwHelper.GetNameFromObjectReference(storage.Data);
					}

					output?.Add(new OutputError(Messages.FormatObjectDoesNotExist(objTypeDescr ?? Jalnora.Architecture.Common.Resources.Messages.Object, objName)));
				}
			}
		}

		public static void SerializeDefinition<TStorage>(DeploymentUnitDefinitionPart definition, XmlWriter writer) 
			where TStorage : StringStorage
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			ITypeDescriptorContext itypeDescriptorContext = new TypeDescriptorContext(null, definition);
			writer.WriteStartElement("Definition");
			foreach (DefinitionMember member in definition.Members)
			{
				writer.WriteStartElement("Member");
				TStorage storage = SerializeMemberObject<TStorage>(member, converter, itypeDescriptorContext);
				// Each member becomes one Member element in list order, so deserializing restores
				// the same order.
				writer.WriteAttributeString("object", storage.Data);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		private static TStorage SerializeMemberObject<TStorage>(DefinitionMember member, TypeConverter objRefConverter, ITypeDescriptorContext ctx) 
			where TStorage : StringStorage
		{
			KBObjectReference objRef = new KBObjectReference(member.Object);
			return (TStorage)objRefConverter.ConvertTo(ctx, CultureInfo.InvariantCulture, objRef, typeof(TStorage));
		}

		/// <summary>
		/// Standalone form for a single member: on each call it builds the converter and a context
		/// around the member's own definition.
		/// </summary>
		public static TStorage SerializeMemberObject<TStorage>(DefinitionMember member) 
			where TStorage : StringStorage
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			ITypeDescriptorContext itypeDescriptorContext = new TypeDescriptorContext(null, member.Definition);

			return SerializeMemberObject<TStorage>(member, converter, itypeDescriptorContext);
		}
    }
}
