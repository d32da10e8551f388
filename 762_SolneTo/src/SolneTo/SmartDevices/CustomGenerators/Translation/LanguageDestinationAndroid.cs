/*
 * Collects translated messages as string elements under a resources root in memory, then writes
 * them as an Android strings XML file on Save, so every Add must come before Save.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    internal class LanguageDestinationAndroid : ILanguageDestination
    {
        private readonly string filename;		
        private readonly XmlDocument xDoc;
		    private static Regex rxEvaluator = new Regex(@"(?<!\\)(?<param>%|@)(?<paramnum>[0-9])");

        public LanguageDestinationAndroid(string filename)
        {
            this.filename = filename;
            this.xDoc = new XmlDocument();
            this.xDoc.AppendChild(xDoc.CreateElement("resources"));            
        }

        public void Add(LanguageItem item)
        {
            XmlElement element = this.xDoc.CreateElement("string");
            var attrName = element.Attributes.Append(this.xDoc.CreateAttribute("name"));
            attrName.Value =  item.Message;
            string translation = item.Translation;
            // Apostrophes and @ are backslash-escaped and newlines become \n, because Android
            // string resources give these characters special meaning.
            translation = translation.Replace("@", @"\@").Replace("'", @"\'");
            translation = translation.Replace(Environment.NewLine, @"\n");
						// Each % or @ followed by one digit and not preceded by a backslash
						// becomes a positional specifier: "Hi %1" becomes "Hi %1$".
						translation = rxEvaluator.Replace(translation, (m) => { return "%" + m.Groups["paramnum"].Value + "$"; });
            element.InnerText = translation;
			      this.xDoc.DocumentElement.AppendChild(element);
        }

        public void Save()
        {
			var settings = new XmlWriterSettings();
			// The file is written as UTF-8 without a byte-order mark, and a missing target folder
			// is created first.
			settings.Encoding = new UTF8Encoding(false);
			settings.Indent = true;
            
            string dir = Path.GetDirectoryName(filename);
            if ( !Directory.Exists(dir))
            {
                Directory.CreateDirectory ( dir );
            }
            using (TemplateOutputWriter sw = new TemplateOutputWriter(filename, TEncoding.UTF8noBOM))
            {
                using (XmlWriter writer = XmlWriter.Create(sw, settings))
                {
                    xDoc.Save(writer);                    
					writer.Flush();
                }
            }
        }
    }
}
