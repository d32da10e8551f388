/*
 * Turns an XML string into text by running it through the XSLT stylesheet msg.xsl in the startup
 * folder; on any failure the error is logged and the input comes back unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Helpers
{
	public class OutputHelper
	{
		private static XslCompiledTransform m_Transform;

		private static XslCompiledTransform Transform
		{
			get
			{				
				// Compiled on first use and then reused by all later calls.
				if (m_Transform == null)
				{
					m_Transform = new XslCompiledTransform();
					m_Transform.Load(PathHelper.StartupPath + @"\msg.xsl");             
				}
				return m_Transform;
			}
		}

		public static string GetFormatedText(string data)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(data);

				StringBuilder buffer = new StringBuilder();

				using (TextWriter writer = new StringWriter(buffer))
				{
					Transform.Transform(doc.CreateNavigator(), new XsltArgumentList(), writer);
				}

				return buffer.ToString();
			}
			catch(Exception ex)
			{
				// Malformed XML lands here, so callers still get the raw input text back.
				ExceptionManager.LogException(ex);
				return data;
			}
		}
	}
}
