/*
 * Turns an object-specification XML file into text using one compiled XSLT style sheet that is
 * loaded when the class is initialized. The single shared instance loads the style sheet from the
 * gxxml folder under the startup directory. Transform wraps the file's contents in a fixed header
 * and footer so they parse as one ObjSpecs document. It then runs the transform with a SQL
 * extension object bound to the model's DBMS and returns the output text, or the error text on
 * failure.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.IO;
using System.Globalization;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class NavigationHelper
    {

        readonly static XslCompiledTransform m_transform = new XslCompiledTransform();
        /// <summary>
        /// Declared after m_transform because static initializers run in textual order, so the
        /// transform object already exists when the private constructor calls Load on it.
        /// </summary>
        readonly static NavigationHelper m_instance = new NavigationHelper();

        /// <summary>
        /// Private, so the style sheet is loaded once, through m_instance. XsltSettings(true, true)
        /// enables the document() function and embedded script, and XmlUrlResolver resolves
        /// relative includes from the style sheet's folder. A missing or invalid style sheet throws
        /// here, during type initialization.
        /// </summary>
        private NavigationHelper()
        {
            // Load the style sheet.
            m_transform.Load(Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "gxxml\\spec.xsl"), new XsltSettings(true, true), new XmlUrlResolver());
        }

        /// <summary>
        /// Gets the navigation helper instance.
        /// </summary>
        /// <value>The instance.</value>
        public static NavigationHelper Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Transforms the specified xml file. When it fails, the error
        /// message and stack trace are returned instead.
        /// </summary>
        /// <param name="xmlFile">Xml source file.</param>
        public string Transform(string xmlFile, GxKBModel model)
        {
            // This line runs outside the try block, so a failure reading the model's data store
            // throws to the caller instead of becoming the returned text.
            DbmsType dbms = (DbmsType)model.InnerModel.Environment.TargetModel.GetAs<BeldeLia>().DataStore.Dbms;
            XsltArgumentList argsList = new XsltArgumentList();
            // The style sheet reaches this object's methods through the urn:SQLFunc namespace.
            argsList.AddExtensionObject("urn:SQLFunc", new SqlPrittyPrinter(dbms));

            System.Text.StringBuilder xmlContents = new System.Text.StringBuilder();

            xmlContents.Append(XMLHeader);

            try
            {
                // The file text is inserted raw after the header, so it must hold elements only,
                // with no XML declaration of its own; a declaration here would not be at the start
                // of the combined text and parsing would fail.
                xmlContents.Append(File.ReadAllText(xmlFile));

                xmlContents.Append(XMLFooter);

                using (XmlReader rd = XmlReader.Create(new StringReader(xmlContents.ToString())))
                {
                    using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
                    {
                        m_transform.Transform(rd, argsList, writer);
                        return writer.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a missing file or malformed XML, becomes the returned
                // string, so callers can tell an error from a normal result only by its content.
                return e.Message + "\n-------------------------------\n" + e.StackTrace;
            }
        }

        const string XMLVersion = "<?xml version='1.0' encoding=\"utf-8\"?>\r\n";
        const string XMLGXBegRoot = "<ObjSpecs xmlns:elderen=\"urn:www.elderen.com:GX\">\r\n";
        const string XMLGXPath = "\t<gxpath>{0}</gxpath>\r\n";
        const string XMLGXPathEsc = "\t<gxpathesc>{0}</gxpathesc>\r\n";
        const string XMLGXCharSet = "\t<charset>{0}</charset>\r\n";
        const string XMLGXEndRoot = "</ObjSpecs>";


        /// <summary>
        /// Builds the fixed preamble: the XML declaration, the ObjSpecs opening tag, then
        /// &lt;gxpath&gt;binElderen/&lt;/gxpath&gt;, &lt;gxpathesc&gt;binElderen/&lt;/gxpathesc&gt;
        /// and &lt;charset&gt;utf-8&lt;/charset&gt;. The escaped path equals the plain one because
        /// the value holds no backslash.
        /// </summary>
        private static string XMLHeader
        {
            get
            {
                System.Text.StringBuilder header = new System.Text.StringBuilder();

                header.Append(XMLVersion);
                header.Append(XMLGXBegRoot);
                string binElderen = "binElderen/";
                header.AppendFormat(XMLGXPath, binElderen);
                header.AppendFormat(XMLGXPathEsc, binElderen.Replace("\\", "\\\\"));
                header.AppendFormat(XMLGXCharSet, "utf-8");

                return header.ToString();
            }
        }

        /// <summary>
        /// Closes the ObjSpecs root opened by XMLHeader; both must wrap the file text for it to
        /// parse as one document.
        /// </summary>
        private static string XMLFooter
        {
            get { return XMLGXEndRoot; }
        }
    }
}
