/*
 * Holds one rule attached to a dynamic-form element: the form's id, version and name, the
 * element's id, version and name, the rule's id, function and parameter, a subfile flag, and two
 * nested collections of condition and parameter items. It converts to and from XML in two ways.
 * ToXml and FromXml go through .NET XmlSerializer, driven by the attributes on the gxTpr_
 * properties. readxml and writexml stream element by element through GXXMLReader and GXXMLWriter.
 * ToJSON pushes the same fields through AddObjectProperty. Both collections are created on first
 * access using the instance's context, which only the IGxContext constructor sets.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
namespace GXflow.Programs
{
	/// <summary>
	/// XmlRoot and XmlType fix the element name and the "DynForm" namespace used by XmlSerializer,
	/// and XmlInclude registers the nested item types so the serializer can handle them inside the
	/// collections.
	/// </summary>
	[XmlRoot(ElementName = "DynFormElementRule")]
	[XmlType(TypeName = "DynFormElementRule", Namespace = "DynForm")]
	[Serializable]
	[XmlInclude(typeof(SdtDynFormElementRule_Parametro))]
	[XmlInclude(typeof(SdtDynFormElementRule_Condicion))]
	[XmlSerializerFormat]
	public class SdtDynFormElementRule : GxUserType
	{
		/// <summary>
		/// Parameterless constructor, the one XmlSerializer needs when it builds instances in
		/// FromXml. It makes the four strings empty rather than null but leaves context unset and
		/// sTagName null, because initialize is not called.
		/// </summary>
		public SdtDynFormElementRule()
		{
			gxTv_SdtDynFormElementRule_Formunom = "";
			gxTv_SdtDynFormElementRule_Elementonombre = "";
			gxTv_SdtDynFormElementRule_Elementorulefuncion = "";
			gxTv_SdtDynFormElementRule_Elementoruleparametro = "";
		}

		/// <summary>
		/// Context is stored before anything else because the lazily created collections and
		/// readxml's error reporting both read it.
		/// </summary>
		public SdtDynFormElementRule(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static map is created empty on first call and shared by all instances. A Hashtable
		/// indexer yields null for a key it does not hold, so the cast returns null for such a
		/// value.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes the whole object with XmlSerializer, using sNameSpace as the default
		/// namespace. When includeHeader is false the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string result = "";
			XmlSerializer serializer = new XmlSerializer(GetType(), sNameSpace);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(
				memoryStream,
				new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes elements come out unprefixed in that
			// namespace, instead of the serializer adding its own namespace declarations.
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			// Rewinds the stream to its start so the reader returns everything that was written,
			// not an empty tail.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			result = streamReader.ReadToEnd();
			memoryStream.Close();
			return result;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and leaves every field unchanged. Otherwise
		/// the text is deserialized into a fresh instance in the "DynForm" namespace and each
		/// property is copied onto this object, so references callers hold to this object stay
		/// valid.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer serializer = new XmlSerializer(GetType(), "DynForm");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtDynFormElementRule obj = (SdtDynFormElementRule)serializer.Deserialize(reader);
			reader.Close();
			SdtDynFormElementRule sdt = this;
			sdt.gxTpr_Formuid = obj.gxTpr_Formuid;
			sdt.gxTpr_Formuver = obj.gxTpr_Formuver;
			sdt.gxTpr_Formunom = obj.gxTpr_Formunom;
			sdt.gxTpr_Elementoid = obj.gxTpr_Elementoid;
			sdt.gxTpr_Elementover = obj.gxTpr_Elementover;
			sdt.gxTpr_Elementonombre = obj.gxTpr_Elementonombre;
			sdt.gxTpr_Elementoruleid = obj.gxTpr_Elementoruleid;
			sdt.gxTpr_Elementorulefuncion = obj.gxTpr_Elementorulefuncion;
			sdt.gxTpr_Elementoruleparametro = obj.gxTpr_Elementoruleparametro;
			sdt.gxTpr_Elementorulesubfile = obj.gxTpr_Elementorulesubfile;
			// Reading the collections through the gxTpr_ getters creates them when absent, so
			// after a successful FromXml both collections are non-null, though possibly empty, and
			// they are shared by reference with the temporary object.
			sdt.gxTpr_Condicion = obj.gxTpr_Condicion;
			sdt.gxTpr_Parametro = obj.gxTpr_Parametro;
		}

		/// <summary>
		/// Streaming reader: sTagName remembers the opening element. The loop runs until it reaches
		/// a node with that same name that is not of type 1, or until readState drops to zero or
		/// below. It returns a positive state on success and a negative count on an unrecognised
		/// child.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short readState = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero, no children are read and 1 is returned with all fields
			// untouched.
			if (oReader.IsSimple == 0)
			{
				readState = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (readState > 0))
				{
					// readOk is reset each pass. The checks below are separate ifs, not else-ifs,
					// so after one block reads a value and advances the reader, the next block
					// tests the new node. Children that appear in this order can all be consumed
					// in a single pass.
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "FormuId") == 0)
					{
						// The text is parsed as a number with "." as the decimal separator and
						// then cast to int. For example, "12" gives 12.
						gxTv_SdtDynFormElementRule_Formuid = (int)(NumberUtil.Val(oReader.Value, "."));
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "FormuVer") == 0)
					{
						gxTv_SdtDynFormElementRule_Formuver = (int)(NumberUtil.Val(oReader.Value, "."));
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "FormuNom") == 0)
					{
						gxTv_SdtDynFormElementRule_Formunom = oReader.Value;
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoId") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementoid = (int)(NumberUtil.Val(oReader.Value, "."));
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoVer") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementover = (int)(NumberUtil.Val(oReader.Value, "."));
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoNombre") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementonombre = oReader.Value;
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoRuleId") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementoruleid = (int)(NumberUtil.Val(oReader.Value, "."));
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoRuleFuncion") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementorulefuncion = oReader.Value;
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoRuleParametro") == 0)
					{
						gxTv_SdtDynFormElementRule_Elementoruleparametro = oReader.Value;
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ElementoRuleSubFile") == 0)
					{
						// Only the exact text "true" or "1" gives true; any other value gives
						// false.
						gxTv_SdtDynFormElementRule_Elementorulesubfile = (bool)(StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0);
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Condicion") == 0)
					{
						// The collection is created on demand with this instance's context before
						// it reads its items.
						if (gxTv_SdtDynFormElementRule_Condicion == null)
						{
							gxTv_SdtDynFormElementRule_Condicion = new GxObjectCollection(context, "DynFormElementRule.Condicion", "DynForm", "SdtDynFormElementRule_Condicion", "GXflow.Programs");
						}
						// An element with no content leaves the collection existing but empty, and
						// readState still comes from the preceding Read.
						if (oReader.IsSimple == 0)
							readState = gxTv_SdtDynFormElementRule_Condicion.readxmlcollection(oReader, "Condicion", "Condicion");
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Parametro") == 0)
					{
						if (gxTv_SdtDynFormElementRule_Parametro == null)
						{
							gxTv_SdtDynFormElementRule_Parametro = new GxObjectCollection(context, "DynFormElementRule.Parametro", "DynForm", "SdtDynFormElementRule_Parametro", "GXflow.Programs");
						}
						if (oReader.IsSimple == 0)
							readState = gxTv_SdtDynFormElementRule_Parametro.readxmlcollection(oReader, "Parametro", "Parametro");
						if (readState > 0)
						{
							readOk = 1;
						}
						readState = oReader.Read();
					}
					// nOutParmCount counts loop passes and is the magnitude of the error code
					// below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// If no block recognised the current node, the tag name and raw XML are
					// appended to the context's error text. The negative pass count ends the loop;
					// for example, an unknown child found on the third pass returns -3.
					if (readOk == 0)
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						readState = (short)(nOutParmCount * -1);
					}
				}
			}
			return readState;
		}

		/// <summary>
		/// Convenience overload that writes with includeState set to true.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to "DynFormElementRule" and "DynForm".
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "DynFormElementRule";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "DynForm";
			}

			oWriter.WriteStartElement(sName);

			// A namespace beginning with the ten-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the outer element. The marker is then stripped, so
			// "[*:nosend]DynForm" becomes "DynForm" for the comparisons that follow.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// Integers are formatted with Str at length 6 with no decimals, then trimmed; for
			// example, 42 is written as "42".
			oWriter.WriteElement("FormuId", StringUtil.Trim(StringUtil.Str(gxTv_SdtDynFormElementRule_Formuid, 6, 0)));
			// Each child gets an explicit xmlns="DynForm" only when the enclosing namespace
			// differs. This keeps the children in DynForm even inside a foreign parent.
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("FormuVer", StringUtil.Trim(StringUtil.Str(gxTv_SdtDynFormElementRule_Formuver, 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			// Strings are right-trimmed when written, so trailing spaces do not survive a
			// write-then-read round trip.
			oWriter.WriteElement("FormuNom", StringUtil.RTrim(gxTv_SdtDynFormElementRule_Formunom));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoId", StringUtil.Trim(StringUtil.Str(gxTv_SdtDynFormElementRule_Elementoid, 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoVer", StringUtil.Trim(StringUtil.Str(gxTv_SdtDynFormElementRule_Elementover, 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoNombre", StringUtil.RTrim(gxTv_SdtDynFormElementRule_Elementonombre));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoRuleId", StringUtil.Trim(StringUtil.Str(gxTv_SdtDynFormElementRule_Elementoruleid, 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoRuleFuncion", StringUtil.RTrim(gxTv_SdtDynFormElementRule_Elementorulefuncion));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoRuleParametro", StringUtil.RTrim(gxTv_SdtDynFormElementRule_Elementoruleparametro));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			oWriter.WriteElement("ElementoRuleSubFile", StringUtil.RTrim(StringUtil.BoolToStr(gxTv_SdtDynFormElementRule_Elementorulesubfile)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
				oWriter.WriteAttribute("xmlns", "DynForm");
			// A null collection is left out of the output entirely. An empty but created one is
			// still written.
			if (gxTv_SdtDynFormElementRule_Condicion != null)
			{
				string q = "";
				// When the parent is already in DynForm, the collection receives the nosend marker
				// so it does not repeat the same xmlns declaration.
				if (StringUtil.StrCmp(sNameSpace, "DynForm") == 0)
				{
					q = "[*:nosend]DynForm";
				}
				else
				{
					q = "DynForm";
				}
				gxTv_SdtDynFormElementRule_Condicion.writexmlcollection(oWriter, "Condicion", q, "Condicion", q);
			}
			if (gxTv_SdtDynFormElementRule_Parametro != null)
			{
				string q = "";
				if (StringUtil.StrCmp(sNameSpace, "DynForm") == 0)
				{
					q = "[*:nosend]DynForm";
				}
				else
				{
					q = "DynForm";
				}
				gxTv_SdtDynFormElementRule_Parametro.writexmlcollection(oWriter, "Parametro", q, "Parametro", q);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// The ten scalar fields are always emitted. The collections appear only when non-null, so
		/// touching gxTpr_Condicion or gxTpr_Parametro beforehand makes them show up as empty
		/// lists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("FormuId", gxTv_SdtDynFormElementRule_Formuid, false);
			AddObjectProperty("FormuVer", gxTv_SdtDynFormElementRule_Formuver, false);
			AddObjectProperty("FormuNom", gxTv_SdtDynFormElementRule_Formunom, false);
			AddObjectProperty("ElementoId", gxTv_SdtDynFormElementRule_Elementoid, false);
			AddObjectProperty("ElementoVer", gxTv_SdtDynFormElementRule_Elementover, false);
			AddObjectProperty("ElementoNombre", gxTv_SdtDynFormElementRule_Elementonombre, false);
			AddObjectProperty("ElementoRuleId", gxTv_SdtDynFormElementRule_Elementoruleid, false);
			AddObjectProperty("ElementoRuleFuncion", gxTv_SdtDynFormElementRule_Elementorulefuncion, false);
			AddObjectProperty("ElementoRuleParametro", gxTv_SdtDynFormElementRule_Elementoruleparametro, false);
			AddObjectProperty("ElementoRuleSubFile", gxTv_SdtDynFormElementRule_Elementorulesubfile, false);

			if (gxTv_SdtDynFormElementRule_Condicion != null)
			{
				AddObjectProperty("Condicion", gxTv_SdtDynFormElementRule_Condicion, false);
			}
			if (gxTv_SdtDynFormElementRule_Parametro != null)
			{
				AddObjectProperty("Parametro", gxTv_SdtDynFormElementRule_Parametro, false);
			}
		}

		/// <summary>
		/// The scalar properties below are plain pass-throughs to their fields. Their XmlElement
		/// and SoapElement names are what ToXml and FromXml use on the wire.
		/// </summary>
		[XmlElement(ElementName = "FormuId")]
		[SoapElement(ElementName = "FormuId")]
		public int gxTpr_Formuid
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Formuid;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Formuid = (int)(value);
			}
		}

		[XmlElement(ElementName = "FormuVer")]
		[SoapElement(ElementName = "FormuVer")]
		public int gxTpr_Formuver
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Formuver;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Formuver = (int)(value);
			}
		}

		[XmlElement(ElementName = "FormuNom")]
		[SoapElement(ElementName = "FormuNom")]
		public string gxTpr_Formunom
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Formunom;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Formunom = (string)(value);
			}
		}

		[XmlElement(ElementName = "ElementoId")]
		[SoapElement(ElementName = "ElementoId")]
		public int gxTpr_Elementoid
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementoid;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementoid = (int)(value);
			}
		}

		[XmlElement(ElementName = "ElementoVer")]
		[SoapElement(ElementName = "ElementoVer")]
		public int gxTpr_Elementover
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementover;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementover = (int)(value);
			}
		}

		[XmlElement(ElementName = "ElementoNombre")]
		[SoapElement(ElementName = "ElementoNombre")]
		public string gxTpr_Elementonombre
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementonombre;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementonombre = (string)(value);
			}
		}

		[XmlElement(ElementName = "ElementoRuleId")]
		[SoapElement(ElementName = "ElementoRuleId")]
		public int gxTpr_Elementoruleid
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementoruleid;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementoruleid = (int)(value);
			}
		}

		[XmlElement(ElementName = "ElementoRuleFuncion")]
		[SoapElement(ElementName = "ElementoRuleFuncion")]
		public string gxTpr_Elementorulefuncion
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementorulefuncion;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementorulefuncion = (string)(value);
			}
		}

		[XmlElement(ElementName = "ElementoRuleParametro")]
		[SoapElement(ElementName = "ElementoRuleParametro")]
		public string gxTpr_Elementoruleparametro
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementoruleparametro;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementoruleparametro = (string)(value);
			}
		}

		[XmlElement(ElementName = "ElementoRuleSubFile")]
		[SoapElement(ElementName = "ElementoRuleSubFile")]
		public bool gxTpr_Elementorulesubfile
		{
			get
			{
				return gxTv_SdtDynFormElementRule_Elementorulesubfile;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Elementorulesubfile = (bool)(value);
			}
		}

		/// <summary>
		/// This is the view XmlSerializer uses. Items are accepted under either the "Condicion" or
		/// the "DynFormElementRule.Condicion" element name, the latter mapped to the nested
		/// subclass.
		/// </summary>
		[XmlArray(ElementName = "Condicion")]
		[XmlArrayItemAttribute(ElementName = "Condicion", IsNullable = false, Type = typeof(SdtDynFormElementRule_Condicion))]
		[XmlArrayItemAttribute(ElementName = "DynFormElementRule.Condicion", IsNullable = false, Type = typeof(gxTv_SdtDynFormElementRule_Condicion_SdtDynFormElementRule_Condicion_80compatibility))]
		[SoapElement(ElementName = "Condicion")]
		public GxObjectCollection gxTpr_Condicion_GxObjectCollection
		{
			// The getter creates the collection when absent and casts it to GxObjectCollection. If
			// a different IGxCollection implementation was assigned through gxTpr_Condicion, this
			// cast throws InvalidCastException.
			get
			{
				if (gxTv_SdtDynFormElementRule_Condicion == null)
				{
					gxTv_SdtDynFormElementRule_Condicion = new GxObjectCollection(context, "DynFormElementRule.Condicion", "DynForm", "SdtDynFormElementRule_Condicion", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormElementRule_Condicion;
			}

			// The setter ends by storing value, which replaces whatever was there, including null.
			set
			{
				if (gxTv_SdtDynFormElementRule_Condicion == null)
				{
					gxTv_SdtDynFormElementRule_Condicion = new GxObjectCollection(context, "DynFormElementRule.Condicion", "DynForm", "SdtDynFormElementRule_Condicion", "GXflow.Programs");
				}
				gxTv_SdtDynFormElementRule_Condicion = value;
			}
		}

		/// <summary>
		/// This is the view program code uses, hidden from XmlSerializer. Its getter never returns
		/// null because it creates an empty collection on demand; its setter accepts null, and the
		/// next get recreates an empty collection.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Condicion
		{
			get
			{
				if (gxTv_SdtDynFormElementRule_Condicion == null)
				{
					gxTv_SdtDynFormElementRule_Condicion = new GxObjectCollection(context, "DynFormElementRule.Condicion", "DynForm", "SdtDynFormElementRule_Condicion", "GXflow.Programs");
				}
				return gxTv_SdtDynFormElementRule_Condicion;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Condicion = value;
			}
		}

		/// <summary>
		/// Clearing the field makes writexml and ToJSON omit Condicion until something reads it
		/// through a getter again.
		/// </summary>
		public void gxTv_SdtDynFormElementRule_Condicion_SetNull()
		{
			gxTv_SdtDynFormElementRule_Condicion = null;
		}

		/// <summary>
		/// Tests the field directly, so unlike the getters it never creates the collection as a
		/// side effect.
		/// </summary>
		public bool gxTv_SdtDynFormElementRule_Condicion_IsNull()
		{
			if (gxTv_SdtDynFormElementRule_Condicion == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern as Condicion: the XmlSerializer view accepts "Parametro" or
		/// "DynFormElementRule.Parametro" items and casts the stored collection to
		/// GxObjectCollection.
		/// </summary>
		[XmlArray(ElementName = "Parametro")]
		[XmlArrayItemAttribute(ElementName = "Parametro", IsNullable = false, Type = typeof(SdtDynFormElementRule_Parametro))]
		[XmlArrayItemAttribute(ElementName = "DynFormElementRule.Parametro", IsNullable = false, Type = typeof(gxTv_SdtDynFormElementRule_Parametro_SdtDynFormElementRule_Parametro_80compatibility))]
		[SoapElement(ElementName = "Parametro")]
		public GxObjectCollection gxTpr_Parametro_GxObjectCollection
		{
			get
			{
				if (gxTv_SdtDynFormElementRule_Parametro == null)
				{
					gxTv_SdtDynFormElementRule_Parametro = new GxObjectCollection(context, "DynFormElementRule.Parametro", "DynForm", "SdtDynFormElementRule_Parametro", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormElementRule_Parametro;
			}

			set
			{
				if (gxTv_SdtDynFormElementRule_Parametro == null)
				{
					gxTv_SdtDynFormElementRule_Parametro = new GxObjectCollection(context, "DynFormElementRule.Parametro", "DynForm", "SdtDynFormElementRule_Parametro", "GXflow.Programs");
				}
				gxTv_SdtDynFormElementRule_Parametro = value;
			}
		}

		/// <summary>
		/// Code-facing view of the parameter collection; its get never returns null, and assigning
		/// null is allowed.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Parametro
		{
			get
			{
				if (gxTv_SdtDynFormElementRule_Parametro == null)
				{
					gxTv_SdtDynFormElementRule_Parametro = new GxObjectCollection(context, "DynFormElementRule.Parametro", "DynForm", "SdtDynFormElementRule_Parametro", "GXflow.Programs");
				}
				return gxTv_SdtDynFormElementRule_Parametro;
			}

			set
			{
				gxTv_SdtDynFormElementRule_Parametro = value;
			}
		}

		/// <summary>
		/// After this, writexml and ToJSON skip Parametro until a getter recreates it.
		/// </summary>
		public void gxTv_SdtDynFormElementRule_Parametro_SetNull()
		{
			gxTv_SdtDynFormElementRule_Parametro = null;
		}

		public bool gxTv_SdtDynFormElementRule_Parametro_IsNull()
		{
			if (gxTv_SdtDynFormElementRule_Parametro == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resets the four strings and sTagName to empty. The integers, the flag and both
		/// collections keep their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDynFormElementRule_Formunom = "";
			gxTv_SdtDynFormElementRule_Elementonombre = "";
			gxTv_SdtDynFormElementRule_Elementorulefuncion = "";
			gxTv_SdtDynFormElementRule_Elementoruleparametro = "";
			sTagName = "";
		}

		/// <summary>
		/// This subclass adds nothing to the item type. It exists as a distinct type so
		/// XmlArrayItem can bind the alternate element name to the same item shape.
		/// </summary>
		public class gxTv_SdtDynFormElementRule_Condicion_SdtDynFormElementRule_Condicion_80compatibility : SdtDynFormElementRule_Condicion
		{
			public gxTv_SdtDynFormElementRule_Condicion_SdtDynFormElementRule_Condicion_80compatibility()
			{ }
		}

		public class gxTv_SdtDynFormElementRule_Parametro_SdtDynFormElementRule_Parametro_80compatibility : SdtDynFormElementRule_Parametro
		{
			public gxTv_SdtDynFormElementRule_Parametro_SdtDynFormElementRule_Parametro_80compatibility()
			{ }
		}

		/// <summary>
		/// Static, so the map is shared by every instance of this type.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml, kept per instance and
		/// overwritten on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormElementRule_Formuid;
		protected int gxTv_SdtDynFormElementRule_Formuver;
		protected int gxTv_SdtDynFormElementRule_Elementoid;
		protected int gxTv_SdtDynFormElementRule_Elementover;
		protected int gxTv_SdtDynFormElementRule_Elementoruleid;
		protected string gxTv_SdtDynFormElementRule_Formunom;
		protected string gxTv_SdtDynFormElementRule_Elementonombre;
		protected string gxTv_SdtDynFormElementRule_Elementorulefuncion;
		protected string gxTv_SdtDynFormElementRule_Elementoruleparametro;
		protected string sTagName;
		protected bool gxTv_SdtDynFormElementRule_Elementorulesubfile;
		/// <summary>
		/// The ObjectCollection attribute records the item type of each collection field; both
		/// fields start null and are created lazily.
		/// </summary>
		[ObjectCollection(ItemType = typeof(SdtDynFormElementRule_Condicion))]
		protected IGxCollection gxTv_SdtDynFormElementRule_Condicion = null;
		[ObjectCollection(ItemType = typeof(SdtDynFormElementRule_Parametro))]
		protected IGxCollection gxTv_SdtDynFormElementRule_Parametro = null;
	}
}
