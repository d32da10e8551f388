using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Reads and writes one AttCustomType as the element AttCustomType holding DataType and Guid,
	/// the form XmlSerializer gives it, without building a serializer at run time.
	/// </summary>
	internal class AttCustomTypeSerializer : AttCustomTypeSerializerBase
	{
		public override bool CanDeserialize(XmlReader xmlReader)
		{
			return xmlReader.IsStartElement("AttCustomType", "");
		}

		protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
		{
			((BaseWriter)writer).Write3_AttCustomType(objectToSerialize);
		}

		protected override object Deserialize(XmlSerializationReader reader)
		{
			return ((BaseReader)reader).Read3_AttCustomType();
		}

		internal class BaseReader : XmlSerializationReader
		{
			protected override void InitCallbacks()
			{
			}

			protected override void InitIDs()
			{
			}

			internal protected object Read3_AttCustomType()
			{
				Reader.MoveToContent();
				return Read2_AttCustomType(true, true);
			}

			protected virtual AttCustomType Read2_AttCustomType(bool isNullable, bool checkType)
			{
				if (isNullable && ReadNull())
					return null;
				AttCustomType item = new AttCustomType();
				if (Reader.IsEmptyElement)
				{
					Reader.Skip();
					return item;
				}
				Reader.ReadStartElement();
				Reader.MoveToContent();
				while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
				{
					if (Reader.NodeType == XmlNodeType.Element && Reader.LocalName == "DataType")
						item.DataType = XmlConvert.ToInt32(Reader.ReadElementString());
					else if (Reader.NodeType == XmlNodeType.Element && Reader.LocalName == "Guid")
						item.Guid = Reader.ReadElementString();
					else
						UnknownNode(item);
					Reader.MoveToContent();
				}
				ReadEndElement();
				return item;
			}
		}

		internal class BaseWriter : XmlSerializationWriter
		{
			protected override void InitCallbacks()
			{
			}

			internal protected void Write3_AttCustomType(object o)
			{
				WriteStartDocument();
				if (o == null)
				{
					WriteNullTagLiteral("AttCustomType", "");
					return;
				}
				TopLevelElement();
				AttCustomType item = (AttCustomType)o;
				WriteStartElement("AttCustomType", "", null, false);
				WriteElementStringRaw("DataType", "", XmlConvert.ToString(item.DataType));
				WriteElementString("Guid", "", item.Guid);
				WriteEndElement(item);
			}
		}
	}
}
