/*
 * Turns a position into a string made of its assembly-qualified type name, a semicolon and its XML
 * form, and turns such a string back into a position. Only types marked Serializable are written.
 * Any failure is logged through ExceptionManager and yields null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Location
{
	public class PositionSerializer
	{
		public static string ToString(IPosition pos)
		{
			try
			{
				Type t = pos.GetType();
				if (t.IsSerializable)
				{
					StringBuilder sb = new StringBuilder();
					using (StringWriter s = new StringWriter(sb))
					{
						XmlWriterSettings settings = new XmlWriterSettings();
						settings.OmitXmlDeclaration = true;

						using(XmlWriter w = XmlWriter.Create(s, settings))
						{
							XmlSerializer xs = new XmlSerializer(t);
							xs.Serialize(w, pos);
						}
					}

					sb.Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
					sb.Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");
					string xml = sb.ToString().Trim();

					return string.Format(CultureInfo.InvariantCulture, "{0};{1}", t.AssemblyQualifiedName, xml);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}

			return null;
		}

		public static IPosition FromString(string value)
		{
			if (string.IsNullOrEmpty(value))
				return null;

			// Assembly-qualified names use commas but no semicolons, so the first semicolon ends
			// the type name.
			int i = value.IndexOf(';');
			if (i == -1)
				return null;

			Type t = Type.GetType(value.Substring(0, i));
			if (t == null)
				return null;

			try
			{
				using (StringReader s = new StringReader(value.Substring(i + 1)))
				{
					using (XmlReader w = XmlReader.Create(s))
					{
						XmlSerializer xs = new XmlSerializer(t);
						// A deserialized object that is not an IPosition gives null.
						return xs.Deserialize(w) as IPosition;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return null;
			}
		}
	}
}
