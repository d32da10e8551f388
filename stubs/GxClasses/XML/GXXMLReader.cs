// Stand-in for GeneXus.XML.GXXMLReader of GxClasses.dll, the runtime library of the generated
// programs: reads an XML document (a file under the reader's base folder, or a string) node by
// node, where an element holding only text is one node whose Value is that text, and an element
// with child elements is a start node, its children and an end node. With ValidationType 3 the
// document opened is first checked against the schemas added.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace GeneXus.XML
{
	public class GXXMLReader
	{
		public const int ElementType = 1;
		public const int EndTagType = 2;
		/// <summary>The element node type under its other name.</summary>
		public const int ELEMENT_NODE = ElementType;

		private readonly List<XElement> nodes = new List<XElement>();
		private readonly List<int> types = new List<int>();
		private int current = -1;
		private readonly string basePath;
		private readonly XmlSchemaSet schemas = new XmlSchemaSet();
		private string schemaError;

		public GXXMLReader()
			: this(string.Empty)
		{
		}

		/// <summary>
		/// A reader whose relative file names are taken from the given folder.
		/// </summary>
		public GXXMLReader(string basePath)
		{
			this.basePath = basePath ?? string.Empty;
		}

		/// <summary>
		/// How the documents opened are validated: 3 checks them against the schemas added, any
		/// other value checks nothing.
		/// </summary>
		public int ValidationType { get; set; }

		/// <summary>
		/// 0 when the last document opened was read (and, if asked, valid); 1 when it could not be
		/// read or failed its schema.
		/// </summary>
		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = string.Empty;

		/// <summary>
		/// Adds the schema at the given location (the second argument names it for the caller; the
		/// schema's own target namespace is used).
		/// </summary>
		public void AddSchema(string url, string schemaNamespace)
		{
			try
			{
				schemas.Add(null, url);
			}
			catch (Exception e) when (e is IOException || e is XmlException || e is XmlSchemaException || e is UnauthorizedAccessException)
			{
				schemaError = e.Message;
			}
		}

		/// <summary>
		/// Opens the XML file of that name (relative names under the base folder).
		/// </summary>
		public void Open(string fileName)
		{
			string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(basePath, fileName);
			string xml;
			try
			{
				xml = File.ReadAllText(path);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				Close();
				ErrCode = 1;
				ErrDescription = e.Message;
				return;
			}
			OpenFromString(xml);
		}

		/// <summary>
		/// Opens the XML document that the string holds; the first Read moves to its root.
		/// </summary>
		public void OpenFromString(string xml)
		{
			Close();
			if (ValidationType == 3 && schemaError != null)
			{
				ErrCode = 1;
				ErrDescription = schemaError;
				return;
			}
			try
			{
				XDocument document = XDocument.Parse(xml);
				if (ValidationType == 3)
					document.Validate(schemas, null);
				Add(document.Root);
			}
			catch (Exception e) when (e is XmlException || e is XmlSchemaException)
			{
				Close();
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}

		/// <summary>
		/// Opens the XML document that the client's last answer holds.
		/// </summary>
		public void OpenResponse(GeneXus.Http.Client.IGxHttpClient client)
		{
			OpenFromString(client.ToString());
		}

		/// <summary>
		/// Drops the document read.
		/// </summary>
		public void Close()
		{
			nodes.Clear();
			types.Clear();
			current = -1;
			ErrCode = 0;
			ErrDescription = string.Empty;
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
			get { return current >= 0 && current < nodes.Count ? nodes[current] : null; }
		}

		public string Name
		{
			get { return Node == null ? string.Empty : Node.Name.LocalName; }
		}

		public string LocalName
		{
			get { return Name; }
		}

		/// <summary>The namespace of the current element (empty for none).</summary>
		public string NamespaceURI
		{
			get { return Node == null ? string.Empty : Node.Name.NamespaceName; }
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
		/// The value of the current element's attribute of that name; empty when it has none.
		/// </summary>
		public string GetAttributeByName(string name)
		{
			XAttribute attribute = Node == null || NodeType != ElementType ? null : Node.Attribute(name);
			return attribute == null ? string.Empty : attribute.Value;
		}

		/// <summary>
		/// 1 when the current element has an attribute of that name, else 0.
		/// </summary>
		public short ExistsAttribute(string name)
		{
			return (short)(Node != null && NodeType == ElementType && Node.Attribute(name) != null ? 1 : 0);
		}

		/// <summary>
		/// Moves on to the next node of that type (ElementType or EndTagType) and name: 1 when one
		/// is found, 0 at the end of the document.
		/// </summary>
		public short ReadType(int nodeType, string name)
		{
			while (Read() > 0)
			{
				if (types[current] == nodeType && Name == name)
					return 1;
			}
			return 0;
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
