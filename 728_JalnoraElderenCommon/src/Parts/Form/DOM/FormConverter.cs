/*
 * Converts a FormDocument to and from UTF-8 encoded XML bytes, with properties stored as
 * StringStorage.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	internal class FormConverter
	{
		public static byte[] ToByteArray(FormDocument doc)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();
					// Writing passes a null context, while FromByteArray reads with the part's
					// KBObject as context.
					doc.WriteToXml<StringStorage>(xtw, null);
					xtw.WriteEndDocument();
				}
				return Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		public static FormDocument FromByteArray(WinFormPart part, byte[] data)
		{
			// Null or empty input yields null rather than an empty document; malformed XML makes
			// LoadXml throw.
			if (data == null || data.Length == 0)
				return null;

			XmlDocument xmlReader = new XmlDocument();
			xmlReader.LoadXml(Encoding.UTF8.GetString(data));
			XPathNavigator path = xmlReader.CreateNavigator();

			FormDocument frmDoc = new FormDocument(part);

			frmDoc.ReadFromXml<StringStorage>(path, part.KBObject);
			return frmDoc;
		}
	}
}
