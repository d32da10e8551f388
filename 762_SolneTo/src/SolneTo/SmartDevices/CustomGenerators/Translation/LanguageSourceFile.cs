/*
 * Looks up translations in an XML messages file. The file is read from the first zip entry when
 * its name ends in .nzip. Item elements are matched by their Message text inside the Language
 * element named after this source.
 */
using System;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	class LanguageSourceFile : ILanguageSource
	{
		private readonly string m_Name;
		private readonly XmlDocument xDoc;

		public LanguageSourceFile(string name,  string filename)
		{
			this.m_Name = name;
			this.xDoc = new XmlDocument();
			if (filename.EndsWith(".nzip"))
			{
				using (ZipFile zf = new ZipFile(filename))
				{
					System.IO.Stream stream = zf.GetInputStream(0);
					this.xDoc.Load(stream);
				}
			}
			else 
			{ 
				this.xDoc.Load(filename);
			}

		}

		public  string Name
		{
			get { return this.m_Name; }
		}

		public LanguageItem GetItem(string id)
		{
			string format = "/Messages/Language[@name={0}]/Item[Message={1}]";
			string xPath = string.Format(format, ToXPathLiteral(this.m_Name), ToXPathLiteral(id));
			XmlElement item = this.xDoc.SelectSingleNode(xPath) as XmlElement;
			if ( item != null)
			{
				return new LanguageItem( item.SelectSingleNode("Message").InnerText, item.SelectSingleNode("Translation").InnerText);
			}
			// No matching item yields null, so callers fall back to the untranslated text.
			return null;
		}

		/// <summary>
		/// Quotes a value as an XPath string literal, treating null as empty, and uses concat when
		/// the value holds both quote kinds: it's "x" becomes concat("it's ", '"', "x", '"', "").
		/// </summary>
		private static string ToXPathLiteral(string value)
		{
			value = value ?? "";
			if (!value.Contains("\""))
				return "\"" + value + "\"";
			if (!value.Contains("'"))
				return "'" + value + "'";
			return "concat(\"" + value.Replace("\"", "\", '\"', \"") + "\")";
		}
	}
}
