/*
 * Serializes knowledge-base publishing details into a byte array. GetKBAddtionalInfoByteArray
 * opens a KB element, WriteKBInfoToXml fills its attributes from a KBInformationData, and the
 * resulting XML text is copied into bytes. KBInformationData is a plain carrier whose TeamDevMode
 * can be filled from a KnowledgeBase property.
 */
namespace NormeTra.Common.Catalog
{
	using System;
	using System.Text;
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Properties;
	using NormeTra.Common.Resources;
	using System.Xml;


	public static class KBInformationHelper
	{
		#region Binary KB Information file.

		public static byte[] GetKBAddtionalInfoByteArray(KBInformationData data)
		{
			StringBuilder sb = new StringBuilder();

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			using (XmlWriter writer = XmlWriter.Create(sb, settings))
			{
				writer.WriteStartElement("KB");
				WriteKBInfoToXml(writer, data);
				writer.WriteEndElement();
				// Flushing before reading the builder makes sure all buffered output has reached
				// sb.
				writer.Flush();

				string strToEncode = sb.ToString();
				// Each char becomes two bytes because the raw UTF-16 code units are copied with no
				// encoder, so a 6-char string such as "<KB />" yields 12 bytes.
				byte[] result = new byte[strToEncode.Length * 2];
				System.Buffer.BlockCopy(strToEncode.ToCharArray(), 0, result, 0, result.Length);
				return result;
			}
		}

		/// <summary>
		/// Attribute writes need an open start element, so this must run between WriteStartElement
		/// and WriteEndElement.
		/// </summary>
		private static void WriteKBInfoToXml(XmlWriter writer, KBInformationData data)
		{
			writer.WriteAttributeString("Name", data.Name);
			writer.WriteAttributeString("Description", data.Description);
			writer.WriteAttributeString("URL", data.URL);
			writer.WriteAttributeString("Tags", data.Tags);
			writer.WriteAttributeString("TeamDevMode", data.TeamDevMode);
			writer.WriteAttributeString("PublishUser", data.PublishUser);
			// ToLongDateString formats with the current culture and drops the time part.
			writer.WriteAttributeString("PublishDate", data.PublishDate.ToLongDateString());
			writer.WriteAttributeString("KBImage", Convert.ToBase64String(data.Image));
		}

		/// <summary>
		/// Needs an element already open on the writer, and writes only the name with an empty
		/// description.
		/// </summary>
		public static void GetKBInfoXml(string kbName, XmlWriter writer)
		{
			writer.WriteAttributeString("Name", kbName);
			writer.WriteAttributeString("Description", string.Empty);
		}

		#endregion
	}

	public class KBInformationData
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public string URL { get; set; }
		public string Tags { get; set; }
		public string TeamDevMode { get; set; }
		public string PublishUser { get; set; }
		public DateTime PublishDate { get; set; }
		public byte[] Image { get; set; }

		public void SetTeamDevMode(KnowledgeBase kb)
		{
			this.TeamDevMode = kb.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString();
		}
	}
}
