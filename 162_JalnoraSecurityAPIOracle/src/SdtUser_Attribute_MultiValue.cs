/*
 * Holds one row made of an id string, a value string and a null flag for the value, plus state: a
 * mode string, modified and initialized flags, and "_Z" copies of the two strings. It converts the
 * row to and from XML and JSON. readxml fills the fields element by element, and writexml writes
 * them back, adding the state elements only when asked. ToXml and FromXml use XmlSerializer
 * instead; FromXml copies through the property setters, so their side effects on the flags apply.
 * Most setters raise the modified flag, and GetMetadata describes the key and foreign key the row
 * is stored under.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The root name and the "jalnora.security" namespace here must match the default element name
	/// in writexml and the namespace FromXml gives the serializer, or round trips through
	/// XmlSerializer stop matching.
	/// </summary>
	[XmlRoot(ElementName="User.Attribute.MultiValue")]
	[XmlType(TypeName="User.Attribute.MultiValue" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtUser_Attribute_MultiValue : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and FromXml builds its temporary
		/// copy through it; it sets every string field to empty but assigns no context or calling
		/// assembly.
		/// </summary>
		public SdtUser_Attribute_MultiValue( )
		{
			/* Constructor for serialization */
			gxTv_SdtUser_Attribute_MultiValue_Userattmvid = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval = "";
			gxTv_SdtUser_Attribute_MultiValue_Mode = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z = "";
		}

		/// <summary>
		/// Records the calling assembly, then runs initialize, which also clears sTagName for
		/// readxml.
		/// </summary>
		public SdtUser_Attribute_MultiValue(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is created empty on first use and shared by all instances; a Hashtable lookup
		/// of a key it does not hold returns null, so any unmapped name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Builds a fresh metadata object on each call: the key is UserAttMVId, the single foreign
		/// key is the pair UserGUID, UserAttId with an empty map, and insert, update and delete are
		/// all allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "MultiValue");
			metadata.Set("BT", "UserAttMultiValue");
			metadata.Set("PK", "[ \"UserAttMVId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"UserGUID\",\"UserAttId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer ser;
			XmlAttributeOverrides overrides;
			XmlAttributes attributes;
			// Without state, six members are marked XmlIgnore through one shared attributes
			// object, so only UserAttMVId and UserAttMVVal reach the output.
			if(!includeState)
			{
				overrides = new XmlAttributeOverrides();
				attributes = new XmlAttributes();
				attributes.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
				overrides.Add(this.GetType(), "gxTpr_Modified", attributes);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
				overrides.Add(this.GetType(), "gxTpr_Userattmvid_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Userattmvval_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Userattmvval_N", attributes);
				ser = new XmlSerializer(this.GetType(), overrides, new System.Type[]{}, null, sNameSpace);
			}
			else
			{
				// With state, every public property is serialized, including Mode, the flags and
				// the "_Z" copies.
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			MemoryStream sw = stream;
			XmlWriter writer;
			XmlSerializerNamespaces nameSpaces;
			StreamReader sr;
			XmlWriterSettings settings = new XmlWriterSettings();
			// includeHeader only decides whether the XML declaration is written.
			settings.OmitXmlDeclaration = !includeHeader;
			writer= XmlWriter.Create(sw, settings);
			nameSpaces = new XmlSerializerNamespaces();
			// Passing an explicit namespace list with sNameSpace under the empty prefix makes it
			// the default namespace, in place of the serializer's usual xsi and xsd declarations.
			nameSpaces.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, nameSpaces);
			// The stream must be rewound before reading it back; otherwise ReadToEnd starts at the
			// end and returns an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new StreamReader(stream);
			xml = sr.ReadToEnd();
			stream.Close();
			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Input that is empty or only whitespace leaves every field as it was.
			if (s.Trim().Length == 0)
				return;
			SdtUser_Attribute_MultiValue obj;
			XmlSerializer ser;
			// Deserializes into a separate object and copies it field by field through the
			// setters, in this order. Trace: the id setter sets Modified to 1, the value setter
			// zeroes the null flag, Modified is then copied from the input, but the Initialized,
			// "_Z" and null-flag setters run later and set it to 1 again, so Modified always ends
			// at 1. The null flag is restored from the input by the last copy.
			ser = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			obj = (SdtUser_Attribute_MultiValue)ser.Deserialize(reader);
			reader.Close();
			SdtUser_Attribute_MultiValue sdt = this;
			sdt.gxTpr_Userattmvid = obj.gxTpr_Userattmvid;
			sdt.gxTpr_Userattmvval = obj.gxTpr_Userattmvval;
			sdt.gxTpr_Mode = obj.gxTpr_Mode;
			sdt.gxTpr_Modified = obj.gxTpr_Modified;
			sdt.gxTpr_Initialized = obj.gxTpr_Initialized;
			sdt.gxTpr_Userattmvid_Z = obj.gxTpr_Userattmvid_Z;
			sdt.gxTpr_Userattmvval_Z = obj.gxTpr_Userattmvval_Z;
			sdt.gxTpr_Userattmvval_N = obj.gxTpr_Userattmvval_N;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1, so for a simple element nothing is read and 1 is returned.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Stops at a node that carries the opening tag's name and is not of node type 1,
				// which ends the element, or as soon as a Read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The checks are separate ifs, not else-ifs: once one element is consumed and
					// the reader has moved on, the following checks can match the next element in
					// the same pass, so consecutive fields in this order are read in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAttMVId") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Userattmvid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAttMVVal") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Userattmvval = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Numeric elements are parsed with "." as the decimal separator and cast
						// to short.
						gxTv_SdtUser_Attribute_MultiValue_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAttMVId_Z") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAttMVVal_Z") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAttMVVal_N") )
					{
						gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes. A pass that matched no element appends the tag
					// name and raw XML to the context's SOAP error message and returns the negated
					// pass count, ending the loop; for example, an unknown element on the third
					// pass gives -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
			return;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A name that is empty or only spaces falls back to the record's root element name.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "User.Attribute.MultiValue";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" writes no xmlns
			// on the root and is stripped of the marker. For example, "[*:nosend]jalnora.security"
			// leaves "jalnora.security", so the field checks below add no xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String fields are right-trimmed before writing, so trailing spaces are lost on a
			// round trip.
			oWriter.WriteElement("UserAttMVId", StringUtil.RTrim( gxTv_SdtUser_Attribute_MultiValue_Userattmvid));
			// A field element gets its own xmlns only when the caller's namespace differs from the
			// record's, so the field stays in "jalnora.security" when nested under a foreign
			// root.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserAttMVVal", StringUtil.RTrim( gxTv_SdtUser_Attribute_MultiValue_Userattmvval));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The state elements follow the two data elements only when requested; the
			// three-argument overload always requests them.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUser_Attribute_MultiValue_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The flags are formatted four wide with no decimals, then trimmed, so 1 is
				// written as "1"; the null flag further down uses width 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_MultiValue_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_MultiValue_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserAttMVId_Z", StringUtil.RTrim( gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserAttMVVal_Z", StringUtil.RTrim( gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserAttMVVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}
		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Follows the XML split: the id and value always, the six state members only with
		/// includeState.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("UserAttMVId", gxTv_SdtUser_Attribute_MultiValue_Userattmvid, false);
			AddObjectProperty("UserAttMVVal", gxTv_SdtUser_Attribute_MultiValue_Userattmvval, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtUser_Attribute_MultiValue_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtUser_Attribute_MultiValue_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtUser_Attribute_MultiValue_Initialized, false);
				AddObjectProperty("UserAttMVId_Z", gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z, false);
				AddObjectProperty("UserAttMVVal_Z", gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z, false);
				AddObjectProperty("UserAttMVVal_N", gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N, false);
			}
			return;
		}



		[SoapElement(ElementName="UserAttMVId")]
		[XmlElement(ElementName="UserAttMVId")]
		public string gxTpr_Userattmvid
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Userattmvid ;
			}
			// Assigning the id marks the row modified.
			set {
				gxTv_SdtUser_Attribute_MultiValue_Userattmvid = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		[SoapElement(ElementName="UserAttMVVal")]
		[XmlElement(ElementName="UserAttMVVal")]
		public string gxTpr_Userattmvval
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Userattmvval ;
			}
			// Assigning a value clears the null flag before storing it, so a value set after
			// SetNull counts as not null.
			set {
				gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N = 0;
				gxTv_SdtUser_Attribute_MultiValue_Userattmvval = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		/// <summary>
		/// Marks the value null by setting the flag to 1 and emptying the string. The IsNull method
		/// below returns false whatever the flag holds, so nullness is read from
		/// gxTpr_Userattmvval_N.
		/// </summary>
		public void gxTv_SdtUser_Attribute_MultiValue_Userattmvval_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N = 1;
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval = "";
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Userattmvval_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Mode ;
			}
			// Unlike the other setters, this one leaves the modified flag untouched.
			set {
				gxTv_SdtUser_Attribute_MultiValue_Mode = value;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Mode_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Mode = "";
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Modified ;
			}
			// Direct assignment is the only way to lower the flag once other setters have raised
			// it; SetNull below also sets it to 0.
			set {
				gxTv_SdtUser_Attribute_MultiValue_Modified = value;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Modified_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Initialized ;
			}
			// Setting Initialized also raises Modified, which is why FromXml always ends with
			// Modified at 1.
			set {
				gxTv_SdtUser_Attribute_MultiValue_Initialized = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Initialized_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAttMVId_Z")]
		[XmlElement(ElementName="UserAttMVId_Z")]
		public string gxTpr_Userattmvid_Z
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z ;
			}
			set {
				// The "_Z" setters raise Modified like the data setters do.
				gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z = "";
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAttMVVal_Z")]
		[XmlElement(ElementName="UserAttMVVal_Z")]
		public string gxTpr_Userattmvval_Z
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z ;
			}
			set {
				gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z = "";
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAttMVVal_N")]
		[XmlElement(ElementName="UserAttMVVal_N")]
		public short gxTpr_Userattmvval_N
		{
			get {
				return gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N ;
			}
			set {
				// Setting the null flag directly raises Modified but leaves the value string as it
				// is; SetNull below resets the flag to 0 without touching Modified.
				gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N = value;
				gxTv_SdtUser_Attribute_MultiValue_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N_SetNull()
		{
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N = 0;
			return  ;
		}

		public bool gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets the strings to empty; the short flags are not touched here and stay at their
		/// default of 0 on a new instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUser_Attribute_MultiValue_Userattmvid = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval = "";
			gxTv_SdtUser_Attribute_MultiValue_Mode = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z = "";
			gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z = "";
			sTagName = "";
			return  ;
		}

			/// <summary>
			/// Static, so one name map serves every instance.
			/// </summary>
			private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Set to 1 by most setters and written as element "Modified"; only direct assignment or
		/// SetNull lowers it.
		/// </summary>
		private short gxTv_SdtUser_Attribute_MultiValue_Modified;
		private short gxTv_SdtUser_Attribute_MultiValue_Initialized;
		/// <summary>
		/// 1 means the value is null, 0 means it holds a value; the value setter resets it to 0.
		/// </summary>
		private short gxTv_SdtUser_Attribute_MultiValue_Userattmvval_N;
		/// <summary>
		/// Scratch state for readxml: readOk is cleared at the start of each pass, and
		/// nOutParmCount is reset each time a non-simple element is read.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private string gxTv_SdtUser_Attribute_MultiValue_Userattmvid ;
		private string gxTv_SdtUser_Attribute_MultiValue_Mode ;
		private string gxTv_SdtUser_Attribute_MultiValue_Userattmvid_Z ;
		private string sTagName ;
		private string gxTv_SdtUser_Attribute_MultiValue_Userattmvval ;
		private string gxTv_SdtUser_Attribute_MultiValue_Userattmvval_Z ;

		/// <summary>
		/// Set only by the context constructor; it stays null on instances made for serialization.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
	}
}
