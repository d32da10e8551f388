/*
 * Hand-written XmlSerializer that maps StringProperty to a Property element whose Name and Value
 * child elements hold its two strings, all in the empty namespace. The outer class uses an
 * injected reader or writer when one is given, and otherwise lets the base class create a fresh
 * BaseReader or BaseWriter. It then casts to that nested class to call the top-level method, so an
 * injected instance must derive from BaseReader or BaseWriter. XmlSerializerContract maps the type
 * key to those method names and to serializer instances.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
namespace Jalnora.Common.Properties
{
	internal sealed class StringPropertySerializer : StringPropertySerializerBase
	{
		/// <summary>
		/// Null unless a constructor supplies it; in that case CreateReader falls back to the base
		/// class.
		/// </summary>
		private StringPropertyReader _reader;
		private StringPropertyWriter _writer;
		public StringPropertySerializer()
			: base()
		{
		}
		public StringPropertySerializer(StringPropertyReader reader)
			: base()
		{
			this._reader = reader;
		}
		public StringPropertySerializer(StringPropertyWriter writer)
			: base()
		{
			this._writer = writer;
		}
		public StringPropertySerializer(StringPropertyReader reader, StringPropertyWriter writer)
			: base()
		{
			this._reader = reader;
			this._writer = writer;
		}
		protected override XmlSerializationReader CreateReader()
		{
			if (this._reader != null)
			{
				return this._reader;
			}
			return base.CreateReader();
		}
		protected override XmlSerializationWriter CreateWriter()
		{
			if (this._writer != null)
			{
				return this._writer;
			}
			return base.CreateWriter();
		}
		public override bool CanDeserialize(XmlReader xmlReader)
		{
			// Only checks that the current node starts an element named Property in the empty
			// namespace; child content is not examined.
			return xmlReader.IsStartElement("Property", "");
		}
		protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
		{
			((StringPropertySerializer.BaseWriter)writer).Write3_StringProperty(objectToSerialize);
		}
		protected override object Deserialize(XmlSerializationReader reader)
		{
			return ((StringPropertySerializer.BaseReader)reader).Read3_StringProperty();
		}
		internal class BaseWriter : XmlSerializationWriter
		{
			protected internal void Write3_StringProperty(object o)
			{
				// Writes the document start first, so a null object still produces a document
				// holding a nil Property element.
				WriteStartDocument();
				if (o == null)
				{
					WriteNullTagLiteral("Property", "");
					return;
				}
				base.TopLevelElement();
				// isNullable is true and needType is false, so null writes a nil element and a
				// subclass of StringProperty is rejected.
				this.Write2_StringProperty("Property", "", (StringProperty)o, true, false);
			}
			private void Write2_StringProperty(string n, string ns, StringProperty o, bool isNullable, bool needType)
			{
				if (o == null)
				{
					if (isNullable)
					{
						WriteNullTagLiteral(n, ns);
					}
					return;
				}
				// Unless an xsi:type is requested, only the exact StringProperty type is allowed,
				// and a derived instance raises an unknown-type exception.
				if (!needType && o.GetType() != typeof(StringProperty))
				{
					throw base.CreateUnknownTypeException(o);
				}
				WriteStartElement(n, ns, o, false, null);
				if (needType)
				{
					WriteXsiType("Property", "");
				}
				// Name is written before Value, although BaseReader accepts the two in either
				// order.
				base.WriteElementString("Name", "", o.Name);
				base.WriteElementString("Value", "", o.Value);
				WriteEndElement(o);
			}
			protected override void InitCallbacks()
			{
			}
		}
		internal class BaseReader : XmlSerializationReader
		{
			/// <summary>
			/// Filled by InitIDs from the reader's NameTable: id1 holds Property, id2 the empty
			/// namespace, id3 Name and id4 Value.
			/// </summary>
			private string id3_Name;
			private string id1_StringProperty;
			private string id4_Value;
			private string id2_Item;
			protected internal object Read3_StringProperty()
			{
				object result = null;
				// Skips whitespace, comments and the declaration to reach the first content node.
				this.Reader.MoveToContent();
				if (this.Reader.NodeType == XmlNodeType.Element)
				{
					// The root must be Property in the empty namespace; any other element throws.
					if (this.Reader.LocalName != this.id1_StringProperty || this.Reader.NamespaceURI != this.id2_Item)
					{
						throw base.CreateUnknownNodeException();
					}
					result = this.Read2_StringProperty(true, true);
				}
				else
				{
					// A top node that is not an element goes to UnknownNode, and the result stays
					// null.
					base.UnknownNode(null, ":StringProperty");
				}
				return result;
			}
			protected virtual StringProperty Read2_StringProperty(bool isNullable, bool checkType)
			{
				// When checkType is set, an xsi:type naming anything other than Property in the
				// empty namespace throws; a missing xsi:type is accepted.
				System.Xml.XmlQualifiedName xmlQualifiedName = checkType ? this.GetXsiType() : null;
				bool flag = false;
				if (isNullable)
				{
					flag = this.ReadNull();
				}
				if (checkType && xmlQualifiedName != null && (xmlQualifiedName.Name != this.id1_StringProperty || xmlQualifiedName.Namespace != this.id2_Item))
				{
					throw base.CreateUnknownTypeException(xmlQualifiedName);
				}
				if (flag)
				{
					return null;
				}
				StringProperty stringProperty = new StringProperty();
				// One flag each for Name and Value, so each is taken at most once and a repeated
				// one goes to UnknownNode.
				bool[] array = new bool[2];
				while (this.Reader.MoveToNextAttribute())
				{
					// Every attribute except xmlns declarations is reported as unknown, because no
					// attribute maps to a property.
					if (!base.IsXmlnsAttribute(this.Reader.Name))
					{
						base.UnknownNode(stringProperty);
					}
				}
				this.Reader.MoveToElement();
				// An empty Property element yields a StringProperty with Name and Value left at
				// their defaults.
				if (this.Reader.IsEmptyElement)
				{
					this.Reader.Skip();
					return stringProperty;
				}
				this.Reader.ReadStartElement();
				this.Reader.MoveToContent();
				int whileIterations = 0;
				int readerCount = base.ReaderCount;
				// Reads child nodes up to the closing tag; Name and Value may appear in either
				// order, and anything else goes to UnknownNode.
				while (this.Reader.NodeType != XmlNodeType.EndElement && this.Reader.NodeType != XmlNodeType.None)
				{
					if (this.Reader.NodeType == XmlNodeType.Element)
					{
						if (!array[0] && this.Reader.LocalName == this.id3_Name && this.Reader.NamespaceURI == this.id2_Item)
						{
							stringProperty.Name = this.Reader.ReadElementString();
							array[0] = true;
						}
						else
						{
							if (!array[1] && this.Reader.LocalName == this.id4_Value && this.Reader.NamespaceURI == this.id2_Item)
							{
								stringProperty.Value = this.Reader.ReadElementString();
								array[1] = true;
							}
							else
							{
								base.UnknownNode(stringProperty, ":Name, :Value");
							}
						}
					}
					else
					{
						base.UnknownNode(stringProperty, ":Name, :Value");
					}
					this.Reader.MoveToContent();
					base.CheckReaderCount(ref whileIterations, ref readerCount);
				}
				this.ReadEndElement();
				return stringProperty;
			}
			protected override void InitCallbacks()
			{
			}
			protected override void InitIDs()
			{
				this.id3_Name = this.Reader.NameTable.Add("Name");
				this.id1_StringProperty = this.Reader.NameTable.Add("Property");
				this.id4_Value = this.Reader.NameTable.Add("Value");
				this.id2_Item = this.Reader.NameTable.Add("");
			}
		}
		/// <summary>
		/// Registers the hand-written reader and writer with XmlSerializer under the key
		/// "Jalnora.Common.Properties.StringProperty::".
		/// </summary>
		internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation
		{
			/// <summary>
			/// Each cache is built on the first access through its matching getter.
			/// </summary>
			private Hashtable readMethods;
			private Hashtable writeMethods;
			private Hashtable typedSerializers;
			public override XmlSerializationReader Reader
			{
				get
				{
					// Each access returns a new BaseReader, so readers are not shared between
					// calls.
					return new StringPropertySerializer.BaseReader();
				}
			}
			public override XmlSerializationWriter Writer
			{
				get
				{
					return new StringPropertySerializer.BaseWriter();
				}
			}
			public override Hashtable ReadMethods
			{
				get
				{
					if (this.readMethods == null)
					{
						Hashtable hashtable = new Hashtable();
						// The key is the type's full name followed by two colons, and the value
						// names the BaseReader method that reads the root.
						hashtable["Jalnora.Common.Properties.StringProperty::"] = "Read3_StringProperty";
						if (this.readMethods == null)
						{
							this.readMethods = hashtable;
						}
					}
					return this.readMethods;
				}
			}
			public override Hashtable WriteMethods
			{
				get
				{
					if (this.writeMethods == null)
					{
						Hashtable hashtable = new Hashtable();
						// Maps the same key to the BaseWriter method that writes the root.
						hashtable["Jalnora.Common.Properties.StringProperty::"] = "Write3_StringProperty";
						if (this.writeMethods == null)
						{
							this.writeMethods = hashtable;
						}
					}
					return this.writeMethods;
				}
			}
			public override Hashtable TypedSerializers
			{
				get
				{
					if (this.typedSerializers == null)
					{
						Hashtable hashtable = new Hashtable();
						// Holds a StringPropertySerializer with no injected reader or writer.
						hashtable.Add("Jalnora.Common.Properties.StringProperty::", new StringPropertySerializer());
						if (this.typedSerializers == null)
						{
							this.typedSerializers = hashtable;
						}
					}
					return this.typedSerializers;
				}
			}
			public override bool CanSerialize(Type type)
			{
				// Accepts only StringProperty itself, not derived types.
				return type == typeof(StringProperty);
			}
			public override XmlSerializer GetSerializer(Type type)
			{
				if (type == typeof(StringProperty))
				{
					return new StringPropertySerializer();
				}
				return null;
			}
		}
	}
}
