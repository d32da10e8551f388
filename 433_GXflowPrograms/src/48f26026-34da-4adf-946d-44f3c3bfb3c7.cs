/*
 * Holds four short flag values, a response string, and two nested objects (SdtCAErrSDT and
 * SdtCAConSDT), and converts them to and from XML and JSON. XML goes through two routes. ToXml and
 * FromXml use the .NET XmlSerializer with the attributes on the class and properties. readxml and
 * writexml use the GeneXus reader and writer element by element, and hand nested elements to the
 * nested objects' own readxml and writexml. The nested getters create empty objects the first time
 * they are read, so reading a property changes what the serializers emit afterwards. The REST
 * wrapper class exposes the same seven values as ordered data contract members over a wrapped
 * instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.ServiceModel;
namespace GXflow.Programs
{
	/// <summary>
	/// The element name and the "GXflow" namespace match the ones FromXml and writexml use by
	/// default. The XmlInclude attributes let XmlSerializer handle the two nested types.
	/// </summary>
	[XmlRoot(ElementName="CAChkOutConParmsSDT")]
	[XmlType(TypeName="CAChkOutConParmsSDT" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtCAErrSDT))]
	[XmlInclude(typeof(SdtCAConSDT))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAChkOutConParmsSDT : GxUserType
	{
		/// <summary>
		/// This is static, so one table is shared by every instance. JsonMap creates it on first
		/// use.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Each flag is a short, and writexml formats it with Str(value, 1, 0), which is a
		/// one-character width.
		/// </summary>
		protected short gxTv_SdtCAChkOutConParmsSDT_Calockallcon ;
		protected short gxTv_SdtCAChkOutConParmsSDT_Cagetdata ;
		protected short gxTv_SdtCAChkOutConParmsSDT_Cadownload ;
		protected short gxTv_SdtCAChkOutConParmsSDT_Cacommit ;
		protected string gxTv_SdtCAChkOutConParmsSDT_Caresp ;
		protected SdtCAErrSDT gxTv_SdtCAChkOutConParmsSDT_Caerror=null ;
		protected SdtCAConSDT gxTv_SdtCAChkOutConParmsSDT_Cacontmp=null ;

		/// <summary>
		/// XmlSerializer and the REST wrapper's checkSdt use this constructor. It sets Caresp to
		/// empty but does not assign context, so nested objects created later through the lazy
		/// getters receive whatever context this instance holds.
		/// </summary>
		public SdtCAChkOutConParmsSDT (  )
		{
			gxTv_SdtCAChkOutConParmsSDT_Caresp = "";
			return ;
		}

		/// <summary>
		/// Stores the context that readxml and the lazy getters pass to the nested objects they
		/// create, then resets the string state.
		/// </summary>
		public SdtCAChkOutConParmsSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			// The table is created here on demand and JsonMap returns whatever it holds for the
			// key, cast to string.
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]) ;
		}

		/// <summary>
		/// Serializes this object with sNameSpace as the default namespace, and omits the XML
		/// declaration when includeHeader is false. The name and includeState arguments are not
		/// used.
		/// </summary>
		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			System.Xml.Serialization.XmlSerializer ser ;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{ 
				System.Xml.XmlWriter writer;
				writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = 
				!includeHeader });

				System.Xml.Serialization.XmlSerializerNamespaces ns;
				ns = new System.Xml.Serialization.XmlSerializerNamespaces();
				ns.Add(string.Empty, sNameSpace);
				ser.Serialize(writer, this, ns);
				// Writing left the stream position at the end, so it is rewound before ReadToEnd.
				stream.Seek(0, System.IO.SeekOrigin.Begin);
				using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))
				{
					string result;
					result = sr.ReadToEnd();
					stream.Close();
					return result ;
				}
			}
		}

		public override  void FromXml( string s ,  string name )
		{
			// Empty or whitespace-only input leaves every field as it was.
			if (s.Trim().Length == 0)
				return;
			
			SdtCAChkOutConParmsSDT obj ;
			System.Xml.Serialization.XmlSerializer ser ;
			// Deserializes into a separate instance under the fixed "GXflow" namespace, then
			// copies the values across. Copying Caerror and Cacontmp goes through their lazy
			// getters, so after any non-blank input both fields are non-null even if the XML had
			// no such elements.
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			using (System.IO.StringReader sr = new System.IO.StringReader(s))
			{
				obj = (SdtCAChkOutConParmsSDT) (ser.Deserialize(sr));
				sr.Close();
				this.gxTpr_Calockallcon = obj.gxTpr_Calockallcon;
				this.gxTpr_Cagetdata = obj.gxTpr_Cagetdata;
				this.gxTpr_Cadownload = obj.gxTpr_Cadownload;
				this.gxTpr_Cacommit = obj.gxTpr_Cacommit;
				this.gxTpr_Caresp = obj.gxTpr_Caresp;
				this.gxTpr_Caerror = obj.gxTpr_Caerror;
				this.gxTpr_Cacontmp = obj.gxTpr_Cacontmp;
				return ;
			}
		}

		/// <summary>
		/// Returns a positive value on success or a non-positive one on failure. sTagName remembers
		/// the enclosing element's name, and the loop runs until the reader is back on a
		/// non-element node with that name or an error occurs. A simple (empty) element skips the
		/// loop and returns 1.
		/// </summary>
		public override  short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError ;
			GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// These are separate ifs, not else-ifs, so one pass can consume several
					// consecutive children in this order. For example, CALockAllCon followed by
					// CAGetData are both read in the same pass, because each Read moves to the
					// next sibling before the following test.
					if ( StringUtil.StrCmp2( oReader.LocalName, "CALockAllCon") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// short.
						gxTv_SdtCAChkOutConParmsSDT_Calockallcon = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAGetData") )
					{
						gxTv_SdtCAChkOutConParmsSDT_Cagetdata = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CADownload") )
					{
						gxTv_SdtCAChkOutConParmsSDT_Cadownload = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CACommit") )
					{
						gxTv_SdtCAChkOutConParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAResp") )
					{
						gxTv_SdtCAChkOutConParmsSDT_Caresp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAError") )
					{
						// The nested object is created before delegating. It only parses when the
						// element has content or attributes, so an empty CAError still leaves an
						// empty object behind.
						if ( gxTv_SdtCAChkOutConParmsSDT_Caerror == null )
						{
							gxTv_SdtCAChkOutConParmsSDT_Caerror = new SdtCAErrSDT(context);
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtCAChkOutConParmsSDT_Caerror.readxml(oReader, "CAError");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAConTmp") )
					{
						if ( gxTv_SdtCAChkOutConParmsSDT_Cacontmp == null )
						{
							gxTv_SdtCAChkOutConParmsSDT_Cacontmp = new SdtCAConSDT(context);
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtCAChkOutConParmsSDT_Cacontmp.readxml(oReader, "CAConTmp");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes. The count is used only to build the error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// No known child matched in this pass. The raw XML is appended to
					// context.sSOAPErrMsg, and the return value becomes minus the pass count,
					// which ends the loop. For example, an unknown element met on the third pass
					// returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			// Always writes with state included.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			string sDateCnv1 ;
			// A blank name or namespace falls back to "CAChkOutConParmsSDT" and "GXflow".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CAChkOutConParmsSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character "[*:nosend]" marker means the parent has
			// already declared it. The marker is stripped and no xmlns attribute is written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Writes the five simple values in a fixed order, ahead of the nested objects.
			oWriter.WriteElement("CALockAllCon", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkOutConParmsSDT_Calockallcon), 1, 0)));
			// After each simple child, an xmlns of "GXflow" is written whenever the current
			// namespace differs from it.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAGetData", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkOutConParmsSDT_Cagetdata), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CADownload", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkOutConParmsSDT_Cadownload), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkOutConParmsSDT_Cacommit), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAChkOutConParmsSDT_Caresp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Nested objects are written only when non-null. When the namespace is already
			// "GXflow", the marker is added so the child does not repeat the declaration.
			if ( gxTv_SdtCAChkOutConParmsSDT_Caerror != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sDateCnv1 = "[*:nosend]GXflow";
				}
				else
				{
					sDateCnv1 = "GXflow";
				}
				gxTv_SdtCAChkOutConParmsSDT_Caerror.writexml(oWriter, "CAError", sDateCnv1);
			}
			if ( gxTv_SdtCAChkOutConParmsSDT_Cacontmp != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sDateCnv1 = "[*:nosend]GXflow";
				}
				else
				{
					sDateCnv1 = "GXflow";
				}
				gxTv_SdtCAChkOutConParmsSDT_Cacontmp.writexml(oWriter, "CAConTmp", sDateCnv1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
		}

		public override void ToJSON( bool includeState )
		{
			// includeState is ignored. The flags and Caresp are always added, while the nested
			// objects are added only when set.
			AddObjectProperty("CALockAllCon", gxTv_SdtCAChkOutConParmsSDT_Calockallcon, false);
			AddObjectProperty("CAGetData", gxTv_SdtCAChkOutConParmsSDT_Cagetdata, false);
			AddObjectProperty("CADownload", gxTv_SdtCAChkOutConParmsSDT_Cadownload, false);
			AddObjectProperty("CACommit", gxTv_SdtCAChkOutConParmsSDT_Cacommit, false);

			AddObjectProperty("CAResp", gxTv_SdtCAChkOutConParmsSDT_Caresp, false);

			if ( gxTv_SdtCAChkOutConParmsSDT_Caerror != null )
			{
				AddObjectProperty("CAError", gxTv_SdtCAChkOutConParmsSDT_Caerror, false);
			}
			if ( gxTv_SdtCAChkOutConParmsSDT_Cacontmp != null )
			{
				AddObjectProperty("CAConTmp", gxTv_SdtCAChkOutConParmsSDT_Cacontmp, false);
			}
		}

		/// <summary>
		/// This setter and the other three flag setters store the value unchanged, since both sides
		/// are short.
		/// </summary>
		[SoapElement(ElementName="CALockAllCon" )]
		[XmlElement(ElementName="CALockAllCon"   )]
		public short gxTpr_Calockallcon
		{
			get {
				return gxTv_SdtCAChkOutConParmsSDT_Calockallcon ;
			}

			set {
				gxTv_SdtCAChkOutConParmsSDT_Calockallcon = (short)(value);
			}

		}

		[SoapElement(ElementName="CAGetData" )]
		[XmlElement(ElementName="CAGetData"   )]
		public short gxTpr_Cagetdata
		{
			get {
				return gxTv_SdtCAChkOutConParmsSDT_Cagetdata ;
			}

			set {
				gxTv_SdtCAChkOutConParmsSDT_Cagetdata = (short)(value);
			}

		}

		[SoapElement(ElementName="CADownload" )]
		[XmlElement(ElementName="CADownload"   )]
		public short gxTpr_Cadownload
		{
			get {
				return gxTv_SdtCAChkOutConParmsSDT_Cadownload ;
			}

			set {
				gxTv_SdtCAChkOutConParmsSDT_Cadownload = (short)(value);
			}

		}

		[SoapElement(ElementName="CACommit" )]
		[XmlElement(ElementName="CACommit"   )]
		public short gxTpr_Cacommit
		{
			get {
				return gxTv_SdtCAChkOutConParmsSDT_Cacommit ;
			}

			set {
				gxTv_SdtCAChkOutConParmsSDT_Cacommit = (short)(value);
			}

		}

		[SoapElement(ElementName="CAResp" )]
		[XmlElement(ElementName="CAResp"   )]
		public string gxTpr_Caresp
		{
			get {
				return gxTv_SdtCAChkOutConParmsSDT_Caresp ;
			}

			set {
				gxTv_SdtCAChkOutConParmsSDT_Caresp = value;
			}

		}

		[SoapElement(ElementName="CAError" )]
		[XmlElement(ElementName="CAError"  )]
		public SdtCAErrSDT gxTpr_Caerror
		{
			// Reading this property creates an empty error object, so _IsNull returns false
			// afterwards and writexml and ToJSON start emitting it. Use _IsNull to test without
			// creating one.
			get {
				if ( gxTv_SdtCAChkOutConParmsSDT_Caerror == null )
				{
					gxTv_SdtCAChkOutConParmsSDT_Caerror = new SdtCAErrSDT(context);
				}
				return gxTv_SdtCAChkOutConParmsSDT_Caerror ;
			}
			set {
				gxTv_SdtCAChkOutConParmsSDT_Caerror = value;
			}

		}
		/// <summary>
		/// Clears the error object so that writexml and ToJSON omit it again.
		/// </summary>
		public void gxTv_SdtCAChkOutConParmsSDT_Caerror_SetNull()
		{
			gxTv_SdtCAChkOutConParmsSDT_Caerror = null;
			return  ;
		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it never creates an object.
		/// </summary>
		public bool gxTv_SdtCAChkOutConParmsSDT_Caerror_IsNull()
		{
			if ( gxTv_SdtCAChkOutConParmsSDT_Caerror == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="CAConTmp" )]
		[XmlElement(ElementName="CAConTmp"  )]
		public SdtCAConSDT gxTpr_Cacontmp
		{
			// Same lazy creation as gxTpr_Caerror: reading makes CAConTmp appear in later output.
			get {
				if ( gxTv_SdtCAChkOutConParmsSDT_Cacontmp == null )
				{
					gxTv_SdtCAChkOutConParmsSDT_Cacontmp = new SdtCAConSDT(context);
				}
				return gxTv_SdtCAChkOutConParmsSDT_Cacontmp ;
			}
			set {
				gxTv_SdtCAChkOutConParmsSDT_Cacontmp = value;
			}

		}
		public void gxTv_SdtCAChkOutConParmsSDT_Cacontmp_SetNull()
		{
			gxTv_SdtCAChkOutConParmsSDT_Cacontmp = null;
			return  ;
		}

		public bool gxTv_SdtCAChkOutConParmsSDT_Cacontmp_IsNull()
		{
			if ( gxTv_SdtCAChkOutConParmsSDT_Cacontmp == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Resets the response string and the readxml tag name. It is called only from the context
		/// constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCAChkOutConParmsSDT_Caresp = "";
			sTagName = "";
			return  ;
		}
		/// <summary>
		/// Scratch state for readxml, kept on the instance. readOk records whether the current pass
		/// matched a child, and nOutParmCount counts passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
	}
	#region Rest interface
	/// <summary>
	/// Data contract view of the object, with members in the order 0 to 6 and names matching the
	/// XML element names. Each property reads and writes through sdt.
	/// </summary>
	[System.Runtime.Serialization.DataContract(Name=@"CAChkOutConParmsSDT", Namespace="GXflow")]
	public class SdtCAChkOutConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAChkOutConParmsSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAChkOutConParmsSDT_RESTInterface( ) : base()
		{	
		}

		public SdtCAChkOutConParmsSDT_RESTInterface( SdtCAChkOutConParmsSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="CALockAllCon", Order=0)]
		public  Nullable<short> gxTpr_Calockallcon
		{
			get{
				// The getter always returns a value, and a null assigned to the setter is stored
				// as 0. The other three flags behave the same way.
				return new Nullable<short>(sdt.gxTpr_Calockallcon);
			}

			set{
				sdt.gxTpr_Calockallcon = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CAGetData", Order=1)]
		public  Nullable<short> gxTpr_Cagetdata
		{
			get{
				return new Nullable<short>(sdt.gxTpr_Cagetdata);
			}

			set{
				sdt.gxTpr_Cagetdata = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CADownload", Order=2)]
		public  Nullable<short> gxTpr_Cadownload
		{
			get{
				return new Nullable<short>(sdt.gxTpr_Cadownload);
			}

			set{
				sdt.gxTpr_Cadownload = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CACommit", Order=3)]
		public  Nullable<short> gxTpr_Cacommit
		{
			get{
				return new Nullable<short>(sdt.gxTpr_Cacommit);
			}

			set{
				sdt.gxTpr_Cacommit = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CAResp", Order=4)]
		public  string gxTpr_Caresp
		{
			get{
				// Trailing spaces are trimmed on the way out only, while the setter stores the
				// value as given.
				return StringUtil.RTrim( sdt.gxTpr_Caresp);
			}

			set{
				sdt.gxTpr_Caresp = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CAError", Order=5)]
		public SdtCAErrSDT_RESTInterface gxTpr_Caerror
		{
			get{
				// Each read returns a new wrapper around the lazily created nested object, so it
				// is never null and reading it makes the object exist in the wrapped instance.
				return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
			}

			set{
				sdt.gxTpr_Caerror = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="CAConTmp", Order=6)]
		public SdtCAConSDT_RESTInterface gxTpr_Cacontmp
		{
			get{
				return new SdtCAConSDT_RESTInterface(sdt.gxTpr_Cacontmp) ;
			}

			set{
				sdt.gxTpr_Cacontmp = value.sdt;
			}
		}

		#endregion
		#region Properties
		/// <summary>
		/// Typed access to the base class's Sdt value.
		/// </summary>
		public SdtCAChkOutConParmsSDT sdt
		{
			get { 
				return (SdtCAChkOutConParmsSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors. Without this hook, sdt would be null
		/// when the property setters run during deserialization, so a default instance is created
		/// first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAChkOutConParmsSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
