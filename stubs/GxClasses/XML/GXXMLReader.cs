// Stand-in for GeneXus.XML.GXXMLReader of GxClasses.dll, the runtime library of the generated
// programs: reads an XML document node by node, where an element holding only text is one node
// whose Value is that text, and an element with child elements is a start node, its children
// and an end node.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GeneXus.XML
{
	public class GXXMLReader
	{
		public const int ElementType = 1;
		public const int EndTagType = 2;

		private readonly List<XElement> nodes = new List<XElement>();
		private readonly List<int> types = new List<int>();
		private int current;

		public GXXMLReader(string xml)
		{
			Add(XDocument.Parse(xml).Root);
		}

		private void Add(XElement element)
		{
			nodes.Add(element);
			types.Add(ElementType);
			if (element.HasElements)
			{
				foreach (XElement child in element.Elements())
					Add(child);
				nodes.Add(element);
				types.Add(EndTagType);
			}
		}

		private XElement Node
		{
			get { return current < nodes.Count ? nodes[current] : null; }
		}

		public string Name
		{
			get { return Node == null ? string.Empty : Node.Name.LocalName; }
		}

		public string LocalName
		{
			get { return Name; }
		}

		/// <summary>
		/// The text of an element that holds only text; empty for the others.
		/// </summary>
		public string Value
		{
			get { return Node == null || Node.HasElements ? string.Empty : Node.Value; }
		}

		public int NodeType
		{
			get { return Node == null ? 0 : types[current]; }
		}

		/// <summary>
		/// 1 for an element that holds no child element, 0 for one that does.
		/// </summary>
		public short IsSimple
		{
			get { return (short)(Node != null && !Node.HasElements ? 1 : 0); }
		}

		/// <summary>
		/// The number of attributes of the current element.
		/// </summary>
		public int AttributeCount
		{
			get { return Node == null || NodeType != ElementType ? 0 : Node.Attributes().Count(); }
		}

		/// <summary>
		/// The XML of the current element, itself included.
		/// </summary>
		public string ReadRawXML()
		{
			return Node == null ? string.Empty : Node.ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>
		/// Moves to the next node: 1 when there is one, 0 at the end of the document.
		/// </summary>
		public short Read()
		{
			if (current < nodes.Count)
				current++;
			return (short)(current < nodes.Count ? 1 : 0);
		}
	}
}
