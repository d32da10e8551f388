/*
 * Holds one language row of a repository question user, made of a key, a name and a description,
 * together with bookkeeping state: Mode, Modified, Initialized, the _Z copies and the _N null
 * flags. It moves that row between objects, XML and JSON. ToXml and FromXml go through the
 * framework XmlSerializer using the attributed gxTpr_ properties. readxml and writexml walk a
 * GeneXus reader or writer element by element against the backing fields. The gxTpr_ setters mark
 * the row changed: most set Modified to 1, and the name and description setters also clear their
 * _N flag.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The root and type name "RepositoryQuestionUser.Language" in the "jalnora.security" namespace
	/// are what ToXml and FromXml rely on, so changing these attributes changes the XML both
	/// produce and accept.
	/// </summary>
	[Serializable]
	[XmlRoot( ElementName = "RepositoryQuestionUser.Language")]
	[XmlType( TypeName = "RepositoryQuestionUser.Language" , Namespace = "jalnora.security" )]
	[XmlSerializerFormat]
	public class SdtRepositoryQuestionUser_Language : GeneXus.Utils.GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
	{
		/// <summary>
		/// Does not assign context and does not call initialize, so sTagName stays null until
		/// readxml sets it. Only the string fields are emptied here; the short fields keep their
		/// default of 0.
		/// </summary>
		public SdtRepositoryQuestionUser_Language( )
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid = "";
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng = "";
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng = "";
			gxTv_SdtRepositoryQuestionUser_Language_Mode = "";
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z = "";
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z = "";
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z = "";
		}

		/// <summary>
		/// Keeps the caller's context, which readxml needs for its error text, and empties the
		/// string fields through initialize.
		/// </summary>
		public SdtRepositoryQuestionUser_Language( IGxContext context )
		{
			this.context = context;
			// GetCallingAssembly reports the assembly of the method that called this constructor,
			// recorded once here.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance and created lazily on the first JsonMap
		/// call.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// Hashtable's indexer returns null for a key it does not hold, so any name not added
			// to mapper maps to null.
			return (string)mapper[value] ;
		}

		/// <summary>
		/// Describes this level to the framework: a name, the base table, the primary key
		/// QstUserLngId and a foreign key on RepId and QstUserId, both given as JSON array text. It
		/// also sets flags that allow insert, update and delete.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "RepQuestionUserLng");
			metadata.Set("PK", "[ \"QstUserLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"QstUserId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}


		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer xs;
			// Without state, an override marks the eight bookkeeping properties XmlIgnore, so the
			// output carries just QstUserLngId, QstUserNameLng and QstUserDscLng.
			if (!includeState)
			{
				XmlAttributeOverrides xover = new XmlAttributeOverrides();
				XmlAttributes xat = new XmlAttributes();
				xat.XmlIgnore = true;
				xover.Add(GetType(), "gxTpr_Mode", xat);
				xover.Add(GetType(), "gxTpr_Modified", xat);
				xover.Add(GetType(), "gxTpr_Initialized", xat);
				xover.Add(GetType(), "gxTpr_Qstuserlngid_Z", xat);
				xover.Add(GetType(), "gxTpr_Qstusernamelng_Z", xat);
				xover.Add(GetType(), "gxTpr_Qstuserdsclng_Z", xat);
				xover.Add(GetType(), "gxTpr_Qstusernamelng_N", xat);
				xover.Add(GetType(), "gxTpr_Qstuserdsclng_N", xat);
				// A serializer built with overrides is created anew on every call; its last
				// argument makes sNameSpace the default namespace of the elements.
				xs = new XmlSerializer(GetType(), xover, new Type[0], null, sNameSpace);
			}
			else
			{
				xs = new XmlSerializer(GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// With includeHeader false the XML declaration line is left out.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default xmlns rather than a
			// prefixed one.
			ns.Add(String.Empty, sNameSpace);
			xs.Serialize(writer, this, ns);
			// The stream is rewound so the reader starts at the first serialized byte rather than
			// at the end, where writing stopped.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			xml = sr.ReadToEnd();
			stream.Close();

			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the object unchanged; a null s throws on Trim.
			if (s.Trim().Length==0)
				return;
			SdtRepositoryQuestionUser_Language sdt ;
			// Deserializing always uses "jalnora.security", whatever name is passed in.
			XmlSerializer xs = new XmlSerializer(GetType(), "jalnora.security");
			StringReader sr=new StringReader(s);
	
            // Deserializes into a fresh instance and then copies the values over, so this object
            // keeps its own context and identity.
            sdt = (SdtRepositoryQuestionUser_Language)(xs.Deserialize(sr));
			sr.Close();
			// Copies go through the gxTpr_ setters. The _N flags are copied last because the name
			// and description setters clear them, so copying them earlier would lose a flag of 1
			// read from the input.
			this.gxTpr_Qstuserlngid = sdt.gxTpr_Qstuserlngid ;
			this.gxTpr_Qstusernamelng = sdt.gxTpr_Qstusernamelng ;
			this.gxTpr_Qstuserdsclng = sdt.gxTpr_Qstuserdsclng ;
			this.gxTpr_Mode = sdt.gxTpr_Mode ;
			this.gxTpr_Modified = sdt.gxTpr_Modified ;
			this.gxTpr_Initialized = sdt.gxTpr_Initialized ;
			this.gxTpr_Qstuserlngid_Z = sdt.gxTpr_Qstuserlngid_Z ;
			this.gxTpr_Qstusernamelng_Z = sdt.gxTpr_Qstusernamelng_Z ;
			this.gxTpr_Qstuserdsclng_Z = sdt.gxTpr_Qstuserdsclng_Z ;
			this.gxTpr_Qstusernamelng_N = sdt.gxTpr_Qstusernamelng_N ;
			this.gxTpr_Qstuserdsclng_N = sdt.gxTpr_Qstuserdsclng_N ;
		}
		/// <summary>
		/// Reads the element the reader is on and returns a positive code on success or a negative
		/// one on failure. When IsSimple is not 0, nothing is read and 1 is returned. Fields are
		/// written directly, bypassing the setters, so Modified changes only if a Modified element
		/// is present.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The start tag's name is kept so the loop can stop at the matching end tag.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop goes on until the reader sits on a non-element node carrying the outer
				// tag's name (its end tag), or until a read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The checks below are separate ifs, not else-ifs. After one element is
					// consumed, the next may be matched by a later check in the same pass. readOk
					// records whether any check matched.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserLngId") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserNameLng") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserDscLng") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Mode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// NumberUtil.Val parses with "." as the decimal separator and the result
						// is cast to short; for example, "1" gives 1.
						gxTv_SdtRepositoryQuestionUser_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserLngId_Z") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserNameLng_Z") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserDscLng_Z") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserNameLng_N") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QstUserDscLng_N") )
					{
						gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes through the loop, not elements read.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matches no known element ends the read. The message gets the tag
					// name and the raw XML, and the code becomes minus the pass count; an unknown
					// element met on the third pass returns -3. This path writes to context, which
					// the parameterless constructor does not assign.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		/// <summary>
		/// This form always writes the bookkeeping state as well.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the start element, the three data elements and, when sIncludeState is true, the
		/// eight state elements in a fixed order, then closes the element. readxml accepts them in
		/// any order because it matches on local name.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A null, empty or all-blank element name falls back to the record's own name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositoryQuestionUser.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the outer element. The marker is then removed for the comparisons
			// below. For example, "[*:nosend]jalnora.security" becomes "jalnora.security", so
			// the child elements also get no xmlns.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are written with trailing blanks removed by RTrim; for example, "en
			// " is written as "en".
			oWriter.WriteElement("QstUserLngId", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid));
			// Each child gets its own xmlns attribute only when the caller's namespace differs
			// from the record's namespace. This keeps the children in "jalnora.security" inside a
			// foreign parent.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("QstUserNameLng", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("QstUserDscLng", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Without state, only the three data elements are written, mirroring ToXml and ToJSON
			// when they exclude state.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Numbers are formatted by Str with a width and no decimals, then trimmed; for
				// example, Modified 1 is written as "1". The _N flags use width 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryQuestionUser_Language_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryQuestionUser_Language_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("QstUserLngId_Z", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("QstUserNameLng_Z", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("QstUserDscLng_Z", StringUtil.RTrim( gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("QstUserNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("QstUserDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// Closes the element opened with sName.
			oWriter.WriteEndElement();
		}
		/// <summary>
		/// The parameterless form includes the state fields.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// AddObjectProperty comes from the base class. The three data values always go in; the
		/// state fields go in only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("QstUserLngId", gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid, false);
			AddObjectProperty("QstUserNameLng", gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng, false);
			AddObjectProperty("QstUserDscLng", gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtRepositoryQuestionUser_Language_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtRepositoryQuestionUser_Language_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtRepositoryQuestionUser_Language_Initialized, false);
				AddObjectProperty("QstUserLngId_Z", gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z, false);
				AddObjectProperty("QstUserNameLng_Z", gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z, false);
				AddObjectProperty("QstUserDscLng_Z", gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z, false);
				AddObjectProperty("QstUserNameLng_N", gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N, false);
				AddObjectProperty("QstUserDscLng_N", gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N, false);
			}
			return;
		}
		/// <summary>
		/// Setting the key marks the row modified. FromXml reaches this setter as well.
		/// </summary>
		[SoapElement( ElementName = "QstUserLngId" )]
		[XmlElement( ElementName = "QstUserLngId"   )]
		public string gxTpr_Qstuserlngid
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Assigning any value, empty included, first clears the null flag to 0, then stores the
		/// value and marks the row modified.
		/// </summary>
		[SoapElement( ElementName = "QstUserNameLng" )]
		[XmlElement( ElementName = "QstUserNameLng"   )]
		public string gxTpr_Qstusernamelng
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N = 0;
				gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the null flag to 1 and empties the value; unlike the setter, it leaves Modified
		/// unchanged.
		/// </summary>
		public void gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N = 1;
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same rule as the name: assigning clears the description's null flag and sets Modified to
		/// 1.
		/// </summary>
		[SoapElement( ElementName = "QstUserDscLng" )]
		[XmlElement( ElementName = "QstUserDscLng"   )]
		public string gxTpr_Qstuserdsclng
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N = 0;
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the description's null flag to 1 and empties it, without touching Modified.
		/// </summary>
		public void gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N = 1;
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Unlike the data setters, assigning Mode does not touch Modified.
		/// </summary>
		[SoapElement( ElementName = "Mode" )]
		[XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Mode; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Mode = value;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Mode_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Mode="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stores the value as given, 0 included, so a caller can clear the flag through this
		/// property.
		/// </summary>
		[SoapElement( ElementName = "Modified" )]
		[XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Modified; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Modified = value;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Modified_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Modified=0;
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Setting Initialized also sets Modified to 1.
		/// </summary>
		[SoapElement( ElementName = "Initialized" )]
		[XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Initialized; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Initialized = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Initialized_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Initialized=0;
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Like the data values, setting this marks the row modified.
		/// </summary>
		[SoapElement( ElementName = "QstUserLngId_Z" )]
		[XmlElement( ElementName = "QstUserLngId_Z"   )]
		public string gxTpr_Qstuserlngid_Z
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "QstUserNameLng_Z" )]
		[XmlElement( ElementName = "QstUserNameLng_Z"   )]
		public string gxTpr_Qstusernamelng_Z
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "QstUserDscLng_Z" )]
		[XmlElement( ElementName = "QstUserDscLng_Z"   )]
		public string gxTpr_Qstuserdsclng_Z
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z="";
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The setter stores the flag and marks Modified. The name's SetNull leaves this at 1, and
		/// a normal assignment of the name leaves it at 0.
		/// </summary>
		[SoapElement( ElementName = "QstUserNameLng_N" )]
		[XmlElement( ElementName = "QstUserNameLng_N"   )]
		public short gxTpr_Qstusernamelng_N
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Clears the flag to 0, the same value a normal assignment of the name leaves.
		/// </summary>
		public void gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N=0;
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "QstUserDscLng_N" )]
		[XmlElement( ElementName = "QstUserDscLng_N"   )]
		public short gxTpr_Qstuserdsclng_N
		{
			get {
				return gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N; 
			}
			set {
				gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N = value;
				gxTv_SdtRepositoryQuestionUser_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N_SetNull()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N=0;
			return  ;
		}

		public bool gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Empties every string field, sTagName included. The short fields are not reset here, so a
		/// later call leaves Modified, Initialized and the _N flags as they were.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid = "";

			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng = "";

			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng = "";

			gxTv_SdtRepositoryQuestionUser_Language_Mode = "";

			gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z = "";

			gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z = "";

			gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z = "";

			sTagName = "";
		}
		/// <summary>
		/// Set to 1 by every setter except those for Mode and Modified; the SetNull methods leave
		/// it alone.
		/// </summary>
		short gxTv_SdtRepositoryQuestionUser_Language_Modified; 
		short gxTv_SdtRepositoryQuestionUser_Language_Initialized; 
		short gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_N; 
		short gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_N; 
		/// <summary>
		/// Scratch state for readxml kept on the instance, so two readxml calls running on one
		/// object at once would share it.
		/// </summary>
		short readOk;
		short nOutParmCount;

		string gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid; 
		string gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng; 
		string gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng; 
		string gxTv_SdtRepositoryQuestionUser_Language_Mode; 
		string gxTv_SdtRepositoryQuestionUser_Language_Qstuserlngid_Z; 
		string gxTv_SdtRepositoryQuestionUser_Language_Qstusernamelng_Z; 
		string gxTv_SdtRepositoryQuestionUser_Language_Qstuserdsclng_Z; 
		string sTagName;

		/// <summary>
		/// Set only by the context constructor; the parameterless one leaves it null.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly;
	}
}
