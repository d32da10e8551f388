/*
 * Loads an XML file, then yields the inner text of each child element of its first node.
 */
using System.Collections.Generic;
using System.Xml;

namespace GeneXus.TextEditor.APILanguage
{
	public class AnnotationList
	{
		private XmlDocument doc;
		public void LoadFromXml(string XmlFile)
		{
			doc = new XmlDocument();
			doc.Load(XmlFile);
		}

		public IEnumerable<string> Choices()
		{
			foreach (XmlElement element in doc.FirstChild.ChildNodes)
			{
				yield return element.InnerText;
			}
		}
	}
}
