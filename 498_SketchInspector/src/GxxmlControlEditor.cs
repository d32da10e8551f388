/*
 * A Monaco-based editor for "gxxml" text that pretty-prints incoming XML before showing it,
 * showing empty text when the input doesn't parse.
 */
using Jalnora.Packages.Editors.Text.Monaco;
using Jalnora.Packages.Editors.Text.Scripting;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SketchInspector
{
    class GxxmlControlEditor : MonacoEditor
    {
        public GxxmlControlEditor()
            : base("gxxml")
        {
           
        }

        /// <summary>
        /// Parses the XML, writes it indented as UTF-16 into memory and reads it back; an
        /// XmlException leaves the result as "".
        /// </summary>
        public static string PrintXML(string xml)
        {
            string PrintXML = "";
            MemoryStream MS = new MemoryStream();
            XmlTextWriter Xtw = new XmlTextWriter(MS, System.Text.Encoding.Unicode);
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
                Xtw.Formatting = Formatting.Indented;
                doc.WriteContentTo(Xtw);
                Xtw.Flush();
                MS.Flush();
                // Rewinds so the reader starts at the first written byte; otherwise ReadToEnd
                // would return nothing.
                MS.Position = 0;
                StreamReader SR = new StreamReader(MS);
                PrintXML = SR.ReadToEnd();
            }
            catch (XmlException)
            {
            }
            MS.Close();
            Xtw.Close();
            return PrintXML;
        }

        public override void SetText(string text)
        {
            base.SetText(PrintXML(text));
        }

        /// <summary>
        /// Scripts get this editor instance itself.
        /// </summary>
        public override object GetObjectForScripting()
        {
            return this;
        }

    }
}
