/*
 * Wraps an XmlTextWriter and passes almost every call through with the same name and arguments.
 * The one added behaviour is in WriteElementString, which sends the value through XmlEscaped
 * first, so a null value is written as an empty string. Formatting is the only property that can
 * be set; the others read the inner writer's state. Calls must follow the inner writer's order:
 * start the document, open and close elements, then Flush or Close.
 */
using System;
using System.Text;
using System.Xml;

namespace Jalnora.ReverseEngineering.Data.Xml
{
	/// <summary>
	/// Summary description for DVGXmlWriter.
	/// </summary>
	public class DVGXmlWriter 
	{
		/// <summary>
		/// Either supplied by the caller or created from a file path. Close closes it in both
		/// cases.
		/// </summary>
		private XmlTextWriter writer;

		public DVGXmlWriter(XmlTextWriter writer)
		{
			this.writer = writer;
		}

		/// <summary>
		/// XmlTextWriter creates the file at path and replaces any existing one. With a null
		/// encoding it writes UTF-8 and leaves the encoding attribute out of the declaration.
		/// </summary>
		public DVGXmlWriter(String path, Encoding encoding)
		{
			this.writer = new XmlTextWriter(path, encoding);
		}
		#region Literal Methods

		public Formatting Formatting
		{
			get
			{
				return this.writer.Formatting;
			}
			set
			{
				this.writer.Formatting = value;
			}
		}

		public string XmlLang
		{
			get
			{
				return this.writer.XmlLang;
			}
		}

		public XmlSpace XmlSpace
		{
			get
			{
				return this.writer.XmlSpace;
			}
		}

		public WriteState WriteState
		{
			get
			{
				return this.writer.WriteState;
			}
		}

		/// <summary>
		/// For a writer built from a path, this also closes the underlying file.
		/// </summary>
		public void Close()
		{
			this.writer.Close();
		}

		public void Flush()
		{
			this.writer.Flush();
		}

		public string LookupPrefix(string ns)
		{
			return this.writer.LookupPrefix(ns);
		}

		public void WriteBase64(byte[] buffer, int index, int count)
		{
			this.writer.WriteBase64(buffer, index, count);
		}

		public void WriteBinHex(byte[] buffer, int index, int count)
		{
			this.writer.WriteBinHex(buffer, index, count);
		}

		public void WriteCData(string text)
		{
			this.writer.WriteCData(text);
		}

		public void WriteCharEntity(char ch)
		{
			this.writer.WriteCharEntity(ch);
		}

		public void WriteChars(char[] buffer, int index, int count)
		{
			this.writer.WriteChars(buffer, index, count);
		}

		public void WriteComment(string text)
		{
			this.writer.WriteComment(text);
		}

		public void WriteDocType(string name, string pubid, string sysid, string subset)
		{
			this.writer.WriteDocType(name, pubid, sysid, subset);
		}

		/// <summary>
		/// Unlike WriteString, this sends the value through XmlEscaped before writing. The inner
		/// writer still escapes characters itself.
		/// </summary>
		public void WriteElementString(string localName, string value)
		{
			this.writer.WriteElementString(localName, XmlEscaped(value));
		}

		public void WriteEndAttribute()
		{
			this.writer.WriteEndAttribute();
		}

		public void WriteEndDocument()
		{
			this.writer.WriteEndDocument();
		}

		public void WriteEndElement()
		{
			this.writer.WriteEndElement();
		}

		public void WriteEntityRef(string name)
		{
			this.writer.WriteEntityRef(name);
		}

		public void WriteFullEndElement()
		{
			this.writer.WriteFullEndElement();
		}

		public void WriteName(string name)
		{
			this.writer.WriteName(name);
		}

		public void WriteProcessingInstruction(string name, string text)
		{
			this.writer.WriteProcessingInstruction(name, text);
		}

		public void WriteQualifiedName(string localName, string ns)
		{
			this.writer.WriteQualifiedName(localName, ns);
		}

		public void WriteRaw(string data)
		{
			this.writer.WriteRaw(data);
		}

		public void WriteRaw(char[] buffer, int index, int count)
		{
			this.writer.WriteRaw(buffer, index, count);
		}

		public void WriteStartAttribute(string prefix, string localName, string ns)
		{
			this.writer.WriteStartAttribute(prefix, localName, ns);
		}

		public void WriteStartDocument(bool standalone)
		{
			this.writer.WriteStartDocument(standalone);
		}

		public void WriteStartDocument()
		{
			this.writer.WriteStartDocument();
		}

		public void WriteStartElement(string localName)
		{
			this.writer.WriteStartElement(localName);
		}

		public void WriteStartElement(string prefix, string localName, string ns)
		{
			this.writer.WriteStartElement(prefix , localName , ns );
		}

		public void WriteString(string text)
		{
			this.writer.WriteString(text);
		}

		public void WriteSurrogateCharEntity(char lowChar, char highChar)
		{
			this.writer.WriteSurrogateCharEntity(lowChar, highChar);
		}

		public void WriteNmToken(string name)
		{
			this.writer.WriteNmToken(name);
		}

		public void WriteWhitespace(string ws)
		{
			this.writer.WriteWhitespace(ws);
		}
		#endregion
		
		#region Added Methods

		/// <summary>
		/// Returns an empty string for null or empty input and the text unchanged otherwise. It
		/// replaces no characters; XmlTextWriter escapes characters such as &lt; and &amp; when it
		/// writes element content.
		/// </summary>
		private string XmlEscaped(string text)
		{
			if (text == null || text.Equals(""))
				return "";
			return text;
		}
		
		#endregion
		
	}
}
