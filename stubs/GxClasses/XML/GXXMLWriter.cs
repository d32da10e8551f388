// Stand-in for GeneXus.XML.GXXMLWriter of GxClasses.dll, the runtime library of the generated
// programs: writes an XML document element by element, to a string (OpenToString, or none
// opened) or to a file under the writer's base folder (Open; written out on Close). An attribute
// goes to the element written last, and an "xmlns" attribute puts that element in the namespace
// it names.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace GeneXus.XML
{
	public class GXXMLWriter
	{
		private readonly Stack<XElement> open = new Stack<XElement>();
		private XElement root;
		private XElement last;
		private readonly string basePath = string.Empty;
		private string fileName;
		private string declaration = string.Empty;
		private readonly StringBuilder raw = new StringBuilder();

		public GXXMLWriter()
		{
		}

		/// <summary>
		/// A writer whose relative file names are taken from the given folder.
		/// </summary>
		public GXXMLWriter(string basePath)
		{
			this.basePath = basePath ?? string.Empty;
		}

		/// <summary>
		/// Starts a document that goes to the named file when the writer is closed.
		/// </summary>
		public void Open(string fileName)
		{
			Reset();
			this.fileName = Path.IsPathRooted(fileName) ? fileName : Path.Combine(basePath, fileName);
		}

		/// <summary>
		/// Starts a document that is kept in ResultingString.
		/// </summary>
		public void OpenToString()
		{
			Reset();
		}

		/// <summary>
		/// Ends the document: one opened on a file is written to it.
		/// </summary>
		public void Close()
		{
			if (fileName != null)
				File.WriteAllText(fileName, ResultingString, new UTF8Encoding(false));
			Reset();
		}

		private void Reset()
		{
			open.Clear();
			root = last = null;
			fileName = null;
			declaration = string.Empty;
			raw.Clear();
		}

		/// <summary>
		/// The XML declaration, with the encoding given (standalone 1 adds standalone="yes").
		/// </summary>
		public void WriteStartDocument(string encoding, int standalone)
		{
			declaration = "<?xml version=\"1.0\" encoding=\"" + encoding + "\"" + (standalone == 1 ? " standalone=\"yes\"" : string.Empty) + "?>";
		}

		/// <summary>
		/// Text inside the element open.
		/// </summary>
		public void WriteText(string text)
		{
			open.Peek().Add(new XText(text));
		}

		/// <summary>
		/// Text written as it is: inside the element open it is read as XML nodes; with none open
		/// it is the document's text.
		/// </summary>
		public void WriteRawText(string text)
		{
			if (open.Count == 0)
				raw.Append(text);
			else
				open.Peek().Add(XElement.Parse("<raw>" + text + "</raw>").Nodes().ToList());
		}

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
			get { return declaration + raw + (root == null ? string.Empty : root.ToString(SaveOptions.DisableFormatting)); }
		}
	}
}
