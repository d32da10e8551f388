/*
 * Maps a LocalizedDescriptionsContainer to and from XML with a root element of that name, holding
 * an optional Descriptions wrapper of Description elements, each with a culture attribute and text
 * content. The serializer picks a reader or writer through CreateReader/CreateWriter, then
 * Serialize and Deserialize cast it to BaseWriter or BaseReader and enter at Write4 or Read4. Both
 * sides nest the same way: container, then wrapper, then each description. BaseReader compares
 * names by reference against strings atomized in InitIDs, so those fields must be filled before
 * any Read method runs. XmlSerializerContract lists the same entry points by name, keyed on the
 * container type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// Holds an optional injected reader and writer; when one is absent, the abstract base supplies
	/// a fresh BaseReader or BaseWriter for each operation.
	/// </summary>
	internal sealed class LocalizedDescriptionsContainerSerializer : LocalizedDescriptionsContainerSerializerBase
	{
		/// <summary>
		/// Deserialize casts this to BaseReader, so a supplied reader must derive from BaseReader
		/// or deserialization fails with an InvalidCastException.
		/// </summary>
		private LocalizedDescriptionsContainerReader _reader;

		private LocalizedDescriptionsContainerWriter _writer;

		public LocalizedDescriptionsContainerSerializer()
		{
		}

		public LocalizedDescriptionsContainerSerializer(LocalizedDescriptionsContainerReader reader)
		{
			_reader = reader;
		}

		public LocalizedDescriptionsContainerSerializer(LocalizedDescriptionsContainerWriter writer)
		{
			_writer = writer;
		}

		public LocalizedDescriptionsContainerSerializer(LocalizedDescriptionsContainerReader reader, LocalizedDescriptionsContainerWriter writer)
		{
			_reader = reader;
			_writer = writer;
		}

		/// <summary>
		/// Returns the same injected instance on every call, so one serializer built with a reader
		/// hands that one object to every Deserialize.
		/// </summary>
		protected override XmlSerializationReader CreateReader()
		{
			if (_reader != null)
			{
				return _reader;
			}
			return base.CreateReader();
		}

		protected override XmlSerializationWriter CreateWriter()
		{
			if (_writer != null)
			{
				return _writer;
			}
			return base.CreateWriter();
		}

		/// <summary>
		/// IsStartElement moves past leading whitespace and comments, then matches both the local
		/// name and the empty namespace.
		/// </summary>
		public override Boolean CanDeserialize(XmlReader xmlReader)
		{
			return xmlReader.IsStartElement("LocalizedDescriptionsContainer", "");
		}

		protected override void Serialize(Object objectToSerialize, XmlSerializationWriter writer)
		{
			((BaseWriter)(Object)writer).Write4_LocalizedDescriptionsContainer(objectToSerialize);
		}

		/// <summary>
		/// Returns null when the content is not an element, because Read4 then only reports an
		/// unknown node.
		/// </summary>
		protected override Object Deserialize(XmlSerializationReader reader)
		{
			return ((BaseReader)(Object)reader).Read4_LocalizedDescriptionsContainer();
		}

		internal class BaseWriter : XmlSerializationWriter
		{
			/// <summary>
			/// A null container still produces a document: a LocalizedDescriptionsContainer element
			/// marked xsi:nil.
			/// </summary>
			protected internal void Write4_LocalizedDescriptionsContainer(Object o)
			{
				WriteStartDocument();
				if (o == null)
				{
					WriteNullTagLiteral("LocalizedDescriptionsContainer", "");
					return;
				}
				TopLevelElement();
				Write3_LocalizedDescriptionsContainer("LocalizedDescriptionsContainer", "", ((LocalizedDescriptionsContainer)o), true, false);
			}

			/// <summary>
			/// needType is false from the only caller, so the exact-type check rejects subclasses
			/// instead of writing an xsi:type for them.
			/// </summary>
			private void Write3_LocalizedDescriptionsContainer(String n, String ns, LocalizedDescriptionsContainer o, Boolean isNullable, Boolean needType)
			{
				if (o == null)
				{
					if (isNullable)
					{
						WriteNullTagLiteral(n, ns);
					}
					return;
				}
				if (!needType && !(o.GetType() == typeof(LocalizedDescriptionsContainer)))
				{
					throw CreateUnknownTypeException(o);
				}
				WriteStartElement(n, ns, o, false, null);
				if (needType)
				{
					WriteXsiType("LocalizedDescriptionsContainer", "");
				}
				// A null list writes no Descriptions element at all, while an empty list writes an
				// empty Descriptions element; the reader turns both into an empty list.
				List<LocalizedDescription> descriptions = o.Descriptions;
				if (descriptions != null)
				{
					WriteStartElement("Descriptions", "", null, false);
					for (Int32 i = 0; i < ((System.Collections.ICollection)descriptions).Count; i++)
					{
						// Items are written nullable, so a null entry becomes a nil Description
						// element and is read back as a null entry.
						Write2_LocalizedDescription("Description", "", ((LocalizedDescription)descriptions[i]), true, false);
					}
					WriteEndElement();
				}
				WriteEndElement(o);
			}

			private void Write2_LocalizedDescription(String n, String ns, LocalizedDescription o, Boolean isNullable, Boolean needType)
			{
				if (o == null)
				{
					if (isNullable)
					{
						WriteNullTagLiteral(n, ns);
					}
					return;
				}
				if (!needType && !(o.GetType() == typeof(LocalizedDescription)))
				{
					throw CreateUnknownTypeException(o);
				}
				WriteStartElement(n, ns, o, false, null);
				if (needType)
				{
					WriteXsiType("LocalizedDescription", "");
				}
				// Culture goes out as an attribute and Text as element content, matching what
				// Read2_LocalizedDescription expects.
				WriteAttribute("culture", "", ((String)o.Culture));
				if (o.Text != null)
				{
					WriteValue(o.Text);
				}
				WriteEndElement(o);
			}

			protected override void InitCallbacks()
			{
			}
		}

		internal class BaseReader : XmlSerializationReader
		{
			/// <summary>
			/// These fields hold name-table instances so the Read methods can compare names by
			/// reference; they stay null until InitIDs runs.
			/// </summary>
			private String id4_Description;

			private String id5_LocalizedDescription;

			private String id3_Descriptions;

			private String id2_Item;

			private String id6_culture;

			private String id1_LocalizedDescriptionsContainer;

			/// <summary>
			/// Any root element other than LocalizedDescriptionsContainer in the empty namespace
			/// throws, while a non-element root yields null.
			/// </summary>
			protected internal object Read4_LocalizedDescriptionsContainer()
			{
				Object result = null;
				Reader.MoveToContent();
				if (Reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					if ((Object)Reader.LocalName == (Object)id1_LocalizedDescriptionsContainer && (Object)Reader.NamespaceURI == (Object)id2_Item)
					{
						result = Read3_LocalizedDescriptionsContainer(true, true);
					}
					else
					{
						throw CreateUnknownNodeException();
					}
				}
				else
				{
					UnknownNode(null, ":LocalizedDescriptionsContainer");
				}
				return result;
			}

			protected virtual LocalizedDescriptionsContainer Read3_LocalizedDescriptionsContainer(Boolean isNullable, Boolean checkType)
			{
				// An xsi:type naming any other type throws, but a missing xsi:type is accepted.
				XmlQualifiedName xmlQualifiedName = (!checkType) ? null : base.GetXsiType();
				Boolean flag = false;
				if (isNullable)
				{
					flag = ReadNull();
				}
				if (checkType && !(xmlQualifiedName == null) && ((Object)xmlQualifiedName.Name != (Object)id1_LocalizedDescriptionsContainer || (Object)xmlQualifiedName.Namespace != (Object)id2_Item))
				{
					throw CreateUnknownTypeException(xmlQualifiedName);
				}
				if (flag)
				{
					return null;
				}
				// Descriptions is made non-null before any child is read, so a container with no
				// Descriptions element comes back with an empty list, never null.
				LocalizedDescriptionsContainer localizedDescriptionsContainer = new LocalizedDescriptionsContainer();
				if (localizedDescriptionsContainer.Descriptions == null)
				{
					localizedDescriptionsContainer.Descriptions = new List<LocalizedDescription>();
				}
				List<LocalizedDescription> descriptions = localizedDescriptionsContainer.Descriptions;
				Boolean[] array = new Boolean[1];
				// Non-xmlns attributes are handed to UnknownNode and not stored.
				while (Reader.MoveToNextAttribute())
				{
					if (!IsXmlnsAttribute(Reader.Name))
					{
						UnknownNode(localizedDescriptionsContainer);
					}
				}
				Reader.MoveToElement();
				// A self-closing root such as <LocalizedDescriptionsContainer/> returns the
				// container with its empty list.
				if (Reader.IsEmptyElement)
				{
					Reader.Skip();
					return localizedDescriptionsContainer;
				}
				Reader.ReadStartElement();
				Reader.MoveToContent();
				Int32 num = 0;
				// The counter pair lets CheckReaderCount watch the reader's progress on each pass
				// of this loop.
				Int32 num2 = ReaderCount;
				while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
				{
					if (Reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						if ((Object)Reader.LocalName == (Object)id3_Descriptions && (Object)Reader.NamespaceURI == (Object)id2_Item)
						{
							// A nil Descriptions element leaves the pre-created empty list in
							// place. There is no seen flag, so repeated Descriptions elements all
							// add into the same list.
							if (!ReadNull())
							{
								if (localizedDescriptionsContainer.Descriptions == null)
								{
									localizedDescriptionsContainer.Descriptions = new List<LocalizedDescription>();
								}
								List<LocalizedDescription> descriptions2 = localizedDescriptionsContainer.Descriptions;
								if (Reader.IsEmptyElement)
								{
									Reader.Skip();
								}
								else
								{
									Reader.ReadStartElement();
									Reader.MoveToContent();
									Int32 num3 = 0;
									Int32 num4 = ReaderCount;
									while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
									{
										if (Reader.NodeType == System.Xml.XmlNodeType.Element)
										{
											if ((Object)Reader.LocalName == (Object)id4_Description && (Object)Reader.NamespaceURI == (Object)id2_Item)
											{
												if (descriptions2 == null)
												{
													Reader.Skip();
												}
												else
												{
													// Each Description is read nullable and
													// type-checked; a nil one is added as a null entry,
													// keeping its position.
													descriptions2.Add(Read2_LocalizedDescription(true, true));
												}
											}
											else
											{
												// Any other element or node inside the wrapper is
												// reported and passed over, and reading continues
												// with the next sibling.
												UnknownNode(null, ":Description");
											}
										}
										else
										{
											UnknownNode(null, ":Description");
										}
										Reader.MoveToContent();
										CheckReaderCount(ref num3, ref num4);
									}
									ReadEndElement();
								}
							}
						}
						else
						{
							UnknownNode(localizedDescriptionsContainer, ":Descriptions");
						}
					}
					else
					{
						UnknownNode(localizedDescriptionsContainer, ":Descriptions");
					}
					Reader.MoveToContent();
					CheckReaderCount(ref num, ref num2);
				}
				// Consumes the container's end tag so the reader stands after the whole element.
				ReadEndElement();
				return localizedDescriptionsContainer;
			}

			/// <summary>
			/// Virtual so a derived reader can run its own code around each description read.
			/// </summary>
			protected virtual LocalizedDescription Read2_LocalizedDescription(Boolean isNullable, Boolean checkType)
			{
				XmlQualifiedName xmlQualifiedName = (!checkType) ? null : base.GetXsiType();
				Boolean flag = false;
				if (isNullable)
				{
					flag = ReadNull();
				}
				if (checkType && !(xmlQualifiedName == null) && ((Object)xmlQualifiedName.Name != (Object)id5_LocalizedDescription || (Object)xmlQualifiedName.Namespace != (Object)id2_Item))
				{
					throw CreateUnknownTypeException(xmlQualifiedName);
				}
				if (flag)
				{
					return null;
				}
				LocalizedDescription localizedDescription = new LocalizedDescription();
				Boolean[] array = new Boolean[2];
				while (Reader.MoveToNextAttribute())
				{
					// Only the first culture attribute is taken; every other non-xmlns attribute
					// goes to UnknownNode.
					if (!array[0] && (Object)Reader.LocalName == (Object)id6_culture && (Object)Reader.NamespaceURI == (Object)id2_Item)
					{
						localizedDescription.Culture = Reader.Value;
						array[0] = true;
					}
					else if (!IsXmlnsAttribute(Reader.Name))
					{
						UnknownNode(localizedDescription, ":culture");
					}
				}
				Reader.MoveToElement();
				// A self-closing Description returns with Culture set and Text never assigned.
				if (Reader.IsEmptyElement)
				{
					Reader.Skip();
					return localizedDescription;
				}
				Reader.ReadStartElement();
				Reader.MoveToContent();
				Int32 num = 0;
				Int32 num2 = ReaderCount;
				while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
				{
					String s = null;
					if (Reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						UnknownNode(localizedDescription, "");
					}
					else if (Reader.NodeType == System.Xml.XmlNodeType.Text || Reader.NodeType == System.Xml.XmlNodeType.CDATA || Reader.NodeType == System.Xml.XmlNodeType.Whitespace || Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)
					{
						// s is reset on each pass, so when a child element splits the text the
						// last run wins: a, then <x/>, then b gives Text "b".
						s = base.ReadString(s);
						localizedDescription.Text = s;
					}
					else
					{
						UnknownNode(localizedDescription, "");
					}
					Reader.MoveToContent();
					CheckReaderCount(ref num, ref num2);
				}
				ReadEndElement();
				return localizedDescription;
			}

			protected override void InitCallbacks()
			{
			}

			/// <summary>
			/// Atomizes every name this reader compares, using the reader's own name table; the
			/// empty string stands for the empty namespace.
			/// </summary>
			protected override void InitIDs()
			{
				id4_Description = Reader.NameTable.Add("Description");
				id5_LocalizedDescription = Reader.NameTable.Add("LocalizedDescription");
				id3_Descriptions = Reader.NameTable.Add("Descriptions");
				id2_Item = Reader.NameTable.Add("");
				id6_culture = Reader.NameTable.Add("culture");
				id1_LocalizedDescriptionsContainer = Reader.NameTable.Add("LocalizedDescriptionsContainer");
			}
		}

		/// <summary>
		/// Describes the serializer to XmlSerializer by type key and method name; the two
		/// Hashtables and the serializer table are built lazily on first access.
		/// </summary>
		internal class XmlSerializerContract : XmlSerializerImplementation
		{
			private System.Collections.Hashtable readMethods;

			private System.Collections.Hashtable writeMethods;

			private System.Collections.Hashtable typedSerializers;

			/// <summary>
			/// Each access creates a new reader or writer, so no parse state is shared between
			/// uses.
			/// </summary>
			public override XmlSerializationReader Reader => new BaseReader();

			public override XmlSerializationWriter Writer => new BaseWriter();

			public override System.Collections.Hashtable ReadMethods
			{
				get
				{
					if (readMethods == null)
					{
						System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
						hashtable["Jalnora.LibraryDeployer.LocalizedDescriptionsContainer::"] = "Read4_LocalizedDescriptionsContainer";
						// The second null check keeps the first table stored when two threads
						// build one at once.
						if (readMethods == null)
						{
							readMethods = hashtable;
						}
					}
					return readMethods;
				}
			}

			public override System.Collections.Hashtable WriteMethods
			{
				get
				{
					if (writeMethods == null)
					{
						System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
						hashtable["Jalnora.LibraryDeployer.LocalizedDescriptionsContainer::"] = "Write4_LocalizedDescriptionsContainer";
						if (writeMethods == null)
						{
							writeMethods = hashtable;
						}
					}
					return writeMethods;
				}
			}

			public override System.Collections.Hashtable TypedSerializers
			{
				get
				{
					if (typedSerializers == null)
					{
						System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
						// The stored serializer has no injected reader or writer, so it always
						// uses the default BaseReader and BaseWriter.
						hashtable.Add("Jalnora.LibraryDeployer.LocalizedDescriptionsContainer::", new LocalizedDescriptionsContainerSerializer());
						if (typedSerializers == null)
						{
							typedSerializers = hashtable;
						}
					}
					return typedSerializers;
				}
			}

			public override Boolean CanSerialize(Type type)
			{
				if (type == typeof(LocalizedDescriptionsContainer))
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Returns null for every type except LocalizedDescriptionsContainer, matching
			/// CanSerialize.
			/// </summary>
			public override XmlSerializer GetSerializer(Type type)
			{
				if (type == typeof(LocalizedDescriptionsContainer))
				{
					return new LocalizedDescriptionsContainerSerializer();
				}
				return null;
			}
		}
	}

	/// <summary>
	/// Provides the default reader and writer that the sealed serializer falls back to when nothing
	/// was injected.
	/// </summary>
	internal abstract class LocalizedDescriptionsContainerSerializerBase : XmlSerializer
	{
		protected override XmlSerializationReader CreateReader()
		{
			return new LocalizedDescriptionsContainerSerializer.BaseReader();
		}

		protected override XmlSerializationWriter CreateWriter()
		{
			return new LocalizedDescriptionsContainerSerializer.BaseWriter();
		}
	}
}
