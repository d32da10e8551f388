/*
 * Reads and writes the binary data of a wiki blob part as base64 text in KMW XML. Serialize wraps
 * the value in an element named after the property, and ToXml streams its bytes inside a
 * base64Binary element in fixed blocks. Deserialize reads the text found under Data/base64Binary
 * back into the part's Data.
 */
using System;
using System.IO;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using System.Xml.Serialization;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.Compression;

namespace Jalnora.Elderen.Common.Wiki
{
	public class BlobKmwSerializer : KmwElementSerializer
	{
		public static bool Deserialize(KBObjectPart part, XPathNavigator navPart)
		{
			// If the node is missing or has no child, Data stays as it was and the method still
			// returns true.
			XPathNavigator navBinData = navPart.SelectSingleNode("Data/base64Binary");
			if (navBinData != null && navBinData.MoveToFirstChild())
			{
				string binData = navBinData.Value;
				((WikiBlobPart)part).Data = Jalnora.Common.BinaryStream.FromBase64String(binData);
			}
			return true;
		}

		public override bool Serialize(object container, string property, System.Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			// A null value writes no element at all.
			if (value != null)
			{
				writer.WriteStartElement(property);
				var data = (Jalnora.Common.BinaryStream)value;
				ToXml(writer, data);
				writer.WriteEndElement();
			}
			return true;
		}

		static private void ToXml(IKmwWriter writer, Jalnora.Common.BinaryStream data)
		{
			writer.WriteRaw("<base64Binary>");

			// 900 bytes encode to exactly 1200 base64 characters (300 groups of 3 bytes, 4
			// characters each), so the full blocks join into one valid base64 string.
			const int BUFFER_SIZE = 900; // Must be divisible by 3 to avoid to have the padding ('=') char at the output (It just indicates the length of the encoded block in this case (Maximum length = 4))
			const int OUTPUT_SIZE = 1200;
			byte[] byteBuffer = new byte[BUFFER_SIZE];
			char[] charBuffer = new char[OUTPUT_SIZE];
			int charBufferLength;
			using (Stream datastream = data.GetStream())
			using (BinaryReader reader = new BinaryReader(datastream))
			{
				// The loop continues while a block fills the output buffer: 2000 bytes give 1200,
				// 1200 and 268 characters, and 1800 bytes give two full blocks followed by a read
				// of 0.
				do 
				{
					int byteBufferLength = reader.Read(byteBuffer, 0, BUFFER_SIZE);
					if (byteBufferLength > 0) 
					{
						charBufferLength = Convert.ToBase64CharArray(byteBuffer, 0, byteBufferLength, charBuffer, 0);
						writer.WriteRaw(charBuffer, 0, charBufferLength);
					} 
					else 
					{
						charBufferLength = 0;
					}
				} while (charBufferLength == OUTPUT_SIZE);
			}
			writer.WriteRaw("</base64Binary>");
		}
	}
}
