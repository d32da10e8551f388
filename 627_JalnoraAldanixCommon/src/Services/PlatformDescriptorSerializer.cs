// Written from its callers: PlatformDescriptor.SerializeToXml/DeserializeFromXml use it as an XmlSerializer of
// PlatformDescriptor; PlatformDescriptorReader/Writer derive from its BaseReader/BaseWriter (the read and write
// methods a pre-generated serializer has) and raise the *DeserializedHandler events after each read. Here the
// reading and writing is done by the framework's XmlSerializer of each type, at the reader's or writer's place.
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Aldanix.Common.Services
{
	public delegate void PlatformDescriptorDeserializedHandler(PlatformDescriptor o);

	public delegate void PlatformPropertyDeserializedHandler(PlatformProperty o);

	public delegate void PlatformModelPropertiesDeserializedHandler(PlatformModelProperties o);

	public delegate void PlatformDescriptionDeserializedHandler(PlatformDescription o);

	public class PlatformDescriptorSerializer : XmlSerializer
	{
		public PlatformDescriptorSerializer()
			: base(typeof(PlatformDescriptor))
		{
		}

		private static T ReadElement<T>(XmlReader reader)
		{
			reader.MoveToContent();
			XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(reader.LocalName));
			return (T)serializer.Deserialize(reader);
		}

		public class BaseReader : XmlSerializationReader
		{
			protected override void InitCallbacks()
			{
			}

			protected override void InitIDs()
			{
			}

			protected virtual PlatformDescription Read2_PlatformDescription(bool isNullable, bool checkType)
			{
				return ReadElement<PlatformDescription>(Reader);
			}

			protected virtual PlatformModelProperties Read4_PlatformModelProperties(bool isNullable, bool checkType)
			{
				return ReadElement<PlatformModelProperties>(Reader);
			}

			protected virtual PlatformProperty Read5_PlatformProperty(bool isNullable, bool checkType)
			{
				return ReadElement<PlatformProperty>(Reader);
			}

			protected virtual PlatformDescriptor Read6_PlatformDescriptor(bool isNullable, bool checkType)
			{
				return ReadElement<PlatformDescriptor>(Reader);
			}

			/// <summary>
			/// Reads the descriptor at the reader's place (the whole document element).
			/// </summary>
			protected object Read7_PlatformDescriptor()
			{
				return Read6_PlatformDescriptor(true, true);
			}
		}

		public class BaseWriter : XmlSerializationWriter
		{
			protected override void InitCallbacks()
			{
			}

			protected void Write7_PlatformDescriptor(object o)
			{
				new XmlSerializer(typeof(PlatformDescriptor)).Serialize(Writer, o);
			}
		}
	}
}
