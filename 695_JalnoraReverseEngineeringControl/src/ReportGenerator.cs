/*
 * Runs an XSLT stylesheet over an XML file and writes the result as an HTML file in the system
 * temp folder, returning that file's path.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Text;


namespace Jalnora.ReverseEngineering.Controls
{
	/// <summary>
	/// Summary description for ReportGenerator.
	/// </summary>
	public class ReportGenerator
	{
		#region Private Attributes
		private static int lastGeneratedId;

		#endregion

		#region ImplicitAPI
		public string GenerateReport (string xslFile, string xmlFile, Encoding encoding)
		{
			string tempPath = Path.GetTempPath();
			string xslFilePath = xslFile;
			string xmlFilePath = xmlFile;

			XPathDocument xpathXMLdoc = new XPathDocument(xmlFilePath);
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load (xslFilePath);			
			
			string file = "temp";

			XmlTextWriter writer;
			// Post-increment on a static counter starting at zero, so the first call in a process
			// writes temp0.html, the next temp1.html, and so on.
			int newId = lastGeneratedId++;
			string newFile = tempPath + file + newId + ".html";

			writer = new XmlTextWriter (newFile, encoding);
			xslt.Transform(xpathXMLdoc, null, writer);
			writer.Close();
			
			return newFile;
		}
		#endregion

		
	}
}
