/*
 * Maps a ProgramInfo to and from XML: a ProgramInfo root with an optional Descriptions wrapper of
 * Description elements, then Type and Name child elements. Serialize and Deserialize cast the
 * selected reader or writer to BaseWriter or BaseReader and enter at Write6 or Read6.
 * ProgramInfoReader overrides the virtual Read methods to raise an event after each object is
 * built. Because descriptions and the type are parsed inside Read5_ProgramInfo, their events fire
 * before the ProgramInfo event. BaseReader matches names by reference against strings atomized in
 * InitIDs, which must run before reading.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// Adds notifications to BaseReader: each override calls the base method first and then passes
	/// the result, null included, to the subscribed handler.
	/// </summary>
	internal class ProgramInfoReader : ProgramInfoSerializer.BaseReader
	{
		public event ProgramInfoDeserializedHandler ProgramInfoDeserialized;

		public event ProgramTypeDeserializedHandler ProgramTypeDeserialized;

		public event LocalizedDescriptionDeserializedHandler LocalizedDescriptionDeserialized;

		/// <summary>
		/// This runs only after all children are parsed, so handlers receive a fully populated
		/// ProgramInfo, or null for a nil root.
		/// </summary>
		protected override ProgramInfo Read5_ProgramInfo(bool isNullable, bool checkType)
		{
			ProgramInfo result = base.Read5_ProgramInfo(isNullable, checkType);
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException.
			ProgramInfoDeserializedHandler programInfoDeserialized = ProgramInfoDeserialized;
			if (programInfoDeserialized != null)
			{
				programInfoDeserialized(result);
			}
			return result;
		}

		/// <summary>
		/// Raised only for a string that parsed, because the base method throws on an unknown name
		/// before the event is reached.
		/// </summary>
		protected override ProgramType Read4_ProgramType(string s)
		{
			ProgramType result = base.Read4_ProgramType(s);
			ProgramTypeDeserializedHandler programTypeDeserialized = ProgramTypeDeserialized;
			if (programTypeDeserialized != null)
			{
				programTypeDeserialized(result);
			}
			return result;
		}

		/// <summary>
		/// Raised once per Description element, in document order, each time before the enclosing
		/// ProgramInfo event.
		/// </summary>
		protected override LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType)
		{
			LocalizedDescription result = base.Read2_LocalizedDescription(isNullable, checkType);
			LocalizedDescriptionDeserializedHandler localizedDescriptionDeserialized = LocalizedDescriptionDeserialized;
			if (localizedDescriptionDeserialized != null)
			{
				localizedDescriptionDeserialized(result);
			}
			return result;
		}

		/// <summary>
		/// Returns null when the root is not an element; a mismatched root element throws.
		/// </summary>
		internal ProgramInfo Read()
		{
			return (ProgramInfo)Read6_ProgramInfo();
		}
	}

	internal class ProgramInfoWriter : ProgramInfoSerializer.BaseWriter
	{
		/// <summary>
		/// Exposes the protected entry point so callers outside the writer hierarchy can write a
		/// whole document.
		/// </summary>
		internal void Write(ProgramInfo value)
		{
			Write6_ProgramInfo(value);
		}
	}

	internal sealed class ProgramInfoSerializer : ProgramInfoSerializerBase
	{
		/// <summary>
		/// Deserialize casts the chosen reader to BaseReader; a ProgramInfoReader qualifies, and
		/// supplying one is how the events above get raised.
		/// </summary>
		private ProgramInfoReader _reader;

		private ProgramInfoWriter _writer;

		public ProgramInfoSerializer()
		{
		}

		public ProgramInfoSerializer(ProgramInfoReader reader)
		{
			_reader = reader;
		}

		public ProgramInfoSerializer(ProgramInfoWriter writer)
		{
			_writer = writer;
		}

		public ProgramInfoSerializer(ProgramInfoReader reader, ProgramInfoWriter writer)
		{
			_reader = reader;
			_writer = writer;
		}

		/// <summary>
		/// The injected reader, when present, is returned on every call, so its event subscriptions
		/// apply to every Deserialize on this serializer.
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
		/// Only the element name and the empty namespace are checked; the rest of the document is
		/// not examined.
		/// </summary>
		public override bool CanDeserialize(XmlReader xmlReader)
		{
			return xmlReader.IsStartElement("ProgramInfo", "");
		}

		protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
		{
			((BaseWriter)(object)writer).Write6_ProgramInfo(objectToSerialize);
		}

		protected override object Deserialize(XmlSerializationReader reader)
		{
			return ((BaseReader)(object)reader).Read6_ProgramInfo();
		}

		internal class BaseWriter : XmlSerializationWriter
		{
			/// <summary>
			/// A null object writes a ProgramInfo element marked xsi:nil and returns.
			/// </summary>
			protected internal void Write6_ProgramInfo(object o)
			{
				WriteStartDocument();
				if (o == null)
				{
					WriteNullTagLiteral("ProgramInfo", "");
					return;
				}
				TopLevelElement();
				Write5_ProgramInfo("ProgramInfo", "", (ProgramInfo)o, true, false);
			}

			/// <summary>
			/// Children are written in a fixed order (Descriptions, Type, Name), though the reader
			/// accepts them in any order.
			/// </summary>
			private void Write5_ProgramInfo(string n, string ns, ProgramInfo o, bool isNullable, bool needType)
			{
				if (o == null)
				{
					if (isNullable)
					{
						WriteNullTagLiteral(n, ns);
					}
					return;
				}
				// Only exact ProgramInfo instances are accepted; a subclass throws rather than
				// being tagged with xsi:type.
				if (!needType && !(o.GetType() == typeof(ProgramInfo)))
				{
					throw CreateUnknownTypeException(o);
				}
				WriteStartElement(n, ns, o, false, null);
				if (needType)
				{
					WriteXsiType("ProgramInfo", "");
				}
				List<LocalizedDescription> descriptions = o.Descriptions;
				if (descriptions != null)
				{
					WriteStartElement("Descriptions", "", null, false);
					for (int i = 0; i < ((System.Collections.ICollection)descriptions).Count; i++)
					{
						Write2_LocalizedDescription("Description", "", (LocalizedDescription)descriptions[i], true, false);
					}
					WriteEndElement();
				}
				// Type is always converted through Write4_ProgramType, so an undefined enum value
				// stops the write with an exception.
				WriteElementString("Type", "", Write4_ProgramType(o.Type));
				WriteElementString("Name", "", o.Name);
				WriteEndElement(o);
			}

			private string Write4_ProgramType(ProgramType v)
			{
				string result = null;
				// Only the two named members map to text. A cast such as (ProgramType)7 reaches
				// the default branch and throws with the number 7 and the enum's full name.
				switch (v)
				{
				case ProgramType.StructureReorg:
					result = "StructureReorg";
					break;
				case ProgramType.DataReorg:
					result = "DataReorg";
					break;
				default:
					throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Jalnora.LibraryDeployer.ProgramType");
				}
				return result;
			}

			/// <summary>
			/// Writes culture as an attribute and Text as content, omitting the content when Text
			/// is null.
			/// </summary>
			private void Write2_LocalizedDescription(string n, string ns, LocalizedDescription o, bool isNullable, bool needType)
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
				WriteAttribute("culture", "", (string)o.Culture);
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
			/// Atomized names filled in InitIDs; all comparisons in the Read methods are by
			/// reference against these strings.
			/// </summary>
			private string id6_Name;

			private string id8_culture;

			private string id7_LocalizedDescription;

			private string id3_Descriptions;

			private string id4_Description;

			private string id2_Item;

			private string id1_ProgramInfo;

			private string id5_Type;

			/// <summary>
			/// Only a ProgramInfo element in the empty namespace is accepted at the root; any other
			/// element throws.
			/// </summary>
			protected internal object Read6_ProgramInfo()
			{
				object result = null;
				Reader.MoveToContent();
				if (Reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					if ((object)Reader.LocalName == (object)id1_ProgramInfo && (object)Reader.NamespaceURI == (object)id2_Item)
					{
						result = Read5_ProgramInfo(true, true);
					}
					else
					{
						throw CreateUnknownNodeException();
					}
				}
				else
				{
					UnknownNode(null, ":ProgramInfo");
				}
				return result;
			}

			protected virtual ProgramInfo Read5_ProgramInfo(bool isNullable, bool checkType)
			{
				// A non-null xsi:type must name ProgramInfo in the empty namespace or the read
				// throws; no xsi:type is fine.
				XmlQualifiedName xmlQualifiedName = ((!checkType) ? null : base.GetXsiType());
				bool flag = false;
				if (isNullable)
				{
					flag = ReadNull();
				}
				if (checkType && !(xmlQualifiedName == null) && ((object)xmlQualifiedName.Name != (object)id1_ProgramInfo || (object)xmlQualifiedName.Namespace != (object)id2_Item))
				{
					throw CreateUnknownTypeException(xmlQualifiedName);
				}
				if (flag)
				{
					return null;
				}
				// The list is created up front, so the result's Descriptions is never null, even
				// when the element has no Descriptions child or a nil one.
				ProgramInfo programInfo = new ProgramInfo();
				if (programInfo.Descriptions == null)
				{
					programInfo.Descriptions = new List<LocalizedDescription>();
				}
				List<LocalizedDescription> descriptions = programInfo.Descriptions;
				// Slot 1 marks Type as seen and slot 2 marks Name; slot 0 is not used here.
				bool[] array = new bool[3];
				while (Reader.MoveToNextAttribute())
				{
					if (!IsXmlnsAttribute(Reader.Name))
					{
						UnknownNode(programInfo);
					}
				}
				Reader.MoveToElement();
				// A self-closing <ProgramInfo/> returns with the empty list and with Type and Name
				// never assigned.
				if (Reader.IsEmptyElement)
				{
					Reader.Skip();
					return programInfo;
				}
				Reader.ReadStartElement();
				Reader.MoveToContent();
				int num = 0;
				int num2 = ReaderCount;
				while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
				{
					if (Reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						if ((object)Reader.LocalName == (object)id3_Descriptions && (object)Reader.NamespaceURI == (object)id2_Item)
						{
							// Descriptions has no seen flag, so two Descriptions elements both add
							// into the same list.
							if (!ReadNull())
							{
								if (programInfo.Descriptions == null)
								{
									programInfo.Descriptions = new List<LocalizedDescription>();
								}
								List<LocalizedDescription> descriptions2 = programInfo.Descriptions;
								if (Reader.IsEmptyElement)
								{
									Reader.Skip();
								}
								else
								{
									Reader.ReadStartElement();
									Reader.MoveToContent();
									int num3 = 0;
									int num4 = ReaderCount;
									while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
									{
										if (Reader.NodeType == System.Xml.XmlNodeType.Element)
										{
											if ((object)Reader.LocalName == (object)id4_Description && (object)Reader.NamespaceURI == (object)id2_Item)
											{
												if (descriptions2 == null)
												{
													Reader.Skip();
												}
												else
												{
													// Each call may raise ProgramInfoReader's
													// description event, since
													// Read2_LocalizedDescription is virtual.
													descriptions2.Add(Read2_LocalizedDescription(true, true));
												}
											}
											else
											{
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
						else if (!array[1] && (object)Reader.LocalName == (object)id5_Type && (object)Reader.NamespaceURI == (object)id2_Item)
						{
							// Only the first Type is taken; a later Type falls through to
							// UnknownNode. Text that is not an exact member name throws inside
							// Read4_ProgramType.
							programInfo.Type = Read4_ProgramType(Reader.ReadElementString());
							array[1] = true;
						}
						else if (!array[2] && (object)Reader.LocalName == (object)id6_Name && (object)Reader.NamespaceURI == (object)id2_Item)
						{
							// Only the first Name is kept; further Name elements are reported as
							// unknown.
							programInfo.Name = Reader.ReadElementString();
							array[2] = true;
						}
						else
						{
							UnknownNode(programInfo, ":Descriptions, :Type, :Name");
						}
					}
					else
					{
						UnknownNode(programInfo, ":Descriptions, :Type, :Name");
					}
					Reader.MoveToContent();
					CheckReaderCount(ref num, ref num2);
				}
				ReadEndElement();
				return programInfo;
			}

			/// <summary>
			/// Matching is exact and case-sensitive, so "dataReorg" or surrounding spaces throw.
			/// </summary>
			protected virtual ProgramType Read4_ProgramType(string s)
			{
				switch (s)
				{
				case "StructureReorg":
					return ProgramType.StructureReorg;
				case "DataReorg":
					return ProgramType.DataReorg;
				default:
					throw CreateUnknownConstantException(s, typeof(ProgramType));
				}
			}

			protected virtual LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType)
			{
				XmlQualifiedName xmlQualifiedName = ((!checkType) ? null : base.GetXsiType());
				bool flag = false;
				if (isNullable)
				{
					flag = ReadNull();
				}
				if (checkType && !(xmlQualifiedName == null) && ((object)xmlQualifiedName.Name != (object)id7_LocalizedDescription || (object)xmlQualifiedName.Namespace != (object)id2_Item))
				{
					throw CreateUnknownTypeException(xmlQualifiedName);
				}
				if (flag)
				{
					return null;
				}
				LocalizedDescription localizedDescription = new LocalizedDescription();
				bool[] array = new bool[2];
				while (Reader.MoveToNextAttribute())
				{
					// Takes the first culture attribute only; other non-xmlns attributes go to
					// UnknownNode.
					if (!array[0] && (object)Reader.LocalName == (object)id8_culture && (object)Reader.NamespaceURI == (object)id2_Item)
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
				// A self-closing Description keeps only its culture and leaves Text unassigned.
				if (Reader.IsEmptyElement)
				{
					Reader.Skip();
					return localizedDescription;
				}
				Reader.ReadStartElement();
				Reader.MoveToContent();
				int num = 0;
				int num2 = ReaderCount;
				while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
				{
					string s = null;
					if (Reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						UnknownNode(localizedDescription, "");
					}
					else if (Reader.NodeType == System.Xml.XmlNodeType.Text || Reader.NodeType == System.Xml.XmlNodeType.CDATA || Reader.NodeType == System.Xml.XmlNodeType.Whitespace || Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)
					{
						// Text, CDATA and whitespace nodes set Text; since s starts at null each
						// pass, a run after an interrupting element replaces the earlier one.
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
			/// Must run before any Read method, since until then every name field is null and no
			/// element would match.
			/// </summary>
			protected override void InitIDs()
			{
				id6_Name = Reader.NameTable.Add("Name");
				id8_culture = Reader.NameTable.Add("culture");
				id7_LocalizedDescription = Reader.NameTable.Add("LocalizedDescription");
				id3_Descriptions = Reader.NameTable.Add("Descriptions");
				id4_Description = Reader.NameTable.Add("Description");
				id2_Item = Reader.NameTable.Add("");
				id1_ProgramInfo = Reader.NameTable.Add("ProgramInfo");
				id5_Type = Reader.NameTable.Add("Type");
			}
		}

		/// <summary>
		/// Lets XmlSerializer find the ProgramInfo entry points by type key; each table is created
		/// on first access and then reused.
		/// </summary>
		internal class XmlSerializerContract : XmlSerializerImplementation
		{
			private System.Collections.Hashtable readMethods;

			private System.Collections.Hashtable writeMethods;

			private System.Collections.Hashtable typedSerializers;

			/// <summary>
			/// A fresh BaseReader per access, so this contract never supplies a ProgramInfoReader
			/// or its events.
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
						hashtable["Jalnora.LibraryDeployer.ProgramInfo::"] = "Read6_ProgramInfo";
						// Rechecking before storing keeps the first table when two threads race to
						// build it.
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
						hashtable["Jalnora.LibraryDeployer.ProgramInfo::"] = "Write6_ProgramInfo";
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
						hashtable.Add("Jalnora.LibraryDeployer.ProgramInfo::", new ProgramInfoSerializer());
						if (typedSerializers == null)
						{
							typedSerializers = hashtable;
						}
					}
					return typedSerializers;
				}
			}

			public override bool CanSerialize(Type type)
			{
				if (type == typeof(ProgramInfo))
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Returns a plain ProgramInfoSerializer only for ProgramInfo and null for any other
			/// type.
			/// </summary>
			public override XmlSerializer GetSerializer(Type type)
			{
				if (type == typeof(ProgramInfo))
				{
					return new ProgramInfoSerializer();
				}
				return null;
			}
		}
	}

	/// <summary>
	/// Default factory used when no reader or writer was injected: each operation gets a new
	/// BaseReader or BaseWriter.
	/// </summary>
	internal abstract class ProgramInfoSerializerBase : XmlSerializer
	{
		protected override XmlSerializationReader CreateReader()
		{
			return new ProgramInfoSerializer.BaseReader();
		}

		protected override XmlSerializationWriter CreateWriter()
		{
			return new ProgramInfoSerializer.BaseWriter();
		}
	}
}
