// Stand-in for GeneXus.XML.GXXMLWriter of GxClasses.dll, the runtime library of the generated
// programs: writes an XML document element by element. An attribute goes to the element written
// last, and an "xmlns" attribute puts that element in the namespace it names.
using System.Collections.Generic;
using System.Xml.Linq;

namespace GeneXus.XML
{
	public class GXXMLWriter
	{
		private readonly Stack<XElement> open = new Stack<XElement>();
		private XElement root;
		private XElement last;

		public void WriteStartElement(string name)
		{
			XElement element = new XElement(ChildName(name));
			if (open.Count == 0)
				root = element;
			else
				open.Peek().Add(element);
			open.Push(element);
			last = element;
		}

		public void WriteElement(string name, string value)
		{
			last = new XElement(ChildName(name), value);
			open.Peek().Add(last);
		}

		public void WriteAttribute(string name, string value)
		{
			if (name == "xmlns")
				last.Name = XName.Get(last.Name.LocalName, value);
			else
				last.SetAttributeValue(name, value);
		}

		public void WriteEndElement()
		{
			last = open.Pop();
		}

		/// <summary>
		/// An element takes the namespace of the element it is written in, unless an "xmlns"
		/// attribute names another.
		/// </summary>
		private XName ChildName(string name)
		{
			return open.Count == 0 ? XName.Get(name) : XName.Get(name, open.Peek().Name.NamespaceName);
		}

		/// <summary>
		/// The document written so far.
		/// </summary>
		public string ResultingString
		{
			get { return root == null ? string.Empty : root.ToString(SaveOptions.DisableFormatting); }
		}
	}
}
