/*
 * Defines two data carriers for a security API: a REST wrapper around an application-environment
 * record, and a login/session record that converts itself to and from XML and JSON. The wrapper
 * keeps no values of its own. Each of its data-contract members reads and writes the wrapped
 * record held in the base class, and turns numbers into trimmed strings on the way out and parses
 * them back on the way in. The login record keeps its values in protected fields. ToXml and
 * FromXml move those values through the System.Xml XmlSerializer. The readxml and writexml methods
 * walk named child elements in a fixed order, and ToJSON adds the same names as object properties.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Contract members are numbered 0 to 15, so the data-contract serializer writes them in that
	/// order under these names, whatever the C# property names are.
	/// </summary>
	[DataContract(Name=@"ApplicationEnvironmentSDT", Namespace="jalnora.security")]
	public class SdtApplicationEnvironmentSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationEnvironmentSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped record unset; checkSdt supplies one before a deserializer assigns any
		/// member.
		/// </summary>
		public SdtApplicationEnvironmentSDT_RESTInterface( )
		{
		}

		/// <summary>
		/// The wrapper and the caller share this record instance through the base class, so the
		/// setters below change the caller's record.
		/// </summary>
		public SdtApplicationEnvironmentSDT_RESTInterface( SdtApplicationEnvironmentSDT psdt ): base(psdt)
		{
		}

		[DataMember(Name=@"Id", Order=0)]
		public String gxTpr_Id
		{
			get {
				// Str formats the id in a 12-character field with no decimals, and LTrim drops the
				// leading padding, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 12, 0));
			}

			set {
				// The text is parsed with "." as the decimal separator, and the cast to long drops
				// any fraction, so "7.9" is stored as 7.
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name=@"ApplicationId", Order=1)]
		public String gxTpr_Applicationid
		{
			get {
				// Uses the same 12-wide format and parse as Id.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Applicationid, 12, 0));
			}

			set {
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name=@"GUID", Order=2)]
		public String gxTpr_Guid
		{
			get {
				// RTrim removes trailing spaces only on output; the setter stores the value
				// exactly as sent.
				return StringUtil.RTrim( sdt.gxTpr_Guid);
			}

			set {
				sdt.gxTpr_Guid = value;
			}

		}

		[DataMember(Name=@"Host", Order=3)]
		public String gxTpr_Host
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Host);
			}

			set {
				sdt.gxTpr_Host = value;
			}

		}

		[DataMember(Name=@"Port", Order=4)]
		public Nullable<int> gxTpr_Port
		{
			get {
				// The contract type is nullable, but the value comes from the record as stored.
				return sdt.gxTpr_Port;
			}

			set {
				// A null sent in is stored as 0, so a round trip turns null into 0.
				sdt.gxTpr_Port = (int)(value.HasValue ? value.Value : 0);
			}

		}

		[DataMember(Name=@"VirtualDirectory", Order=5)]
		public String gxTpr_Virtualdirectory
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Virtualdirectory);
			}

			set {
				sdt.gxTpr_Virtualdirectory = value;
			}

		}

		[DataMember(Name=@"SecureProtocol", Order=6)]
		public bool gxTpr_Secureprotocol
		{
			get {
				return sdt.gxTpr_Secureprotocol;
			}

			set {
				sdt.gxTpr_Secureprotocol = value;
			}

		}

		[DataMember(Name=@"ProgramPackage", Order=7)]
		public String gxTpr_Programpackage
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Programpackage);
			}

			set {
				sdt.gxTpr_Programpackage = value;
			}

		}

		[DataMember(Name=@"ProgramExtension", Order=8)]
		public String gxTpr_Programextension
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Programextension);
			}

			set {
				sdt.gxTpr_Programextension = value;
			}

		}

		[DataMember(Name=@"Name", Order=9)]
		public String gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set {
				sdt.gxTpr_Name = value;
			}

		}

		[DataMember(Name=@"Order", Order=10)]
		public String gxTpr_Order
		{
			get {
				// Uses a 9-character field, narrower than the 12 used for the ids; the output is
				// trimmed the same way.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Order, 9, 0));
			}

			set {
				sdt.gxTpr_Order = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name=@"DateCreated", Order=11)]
		public String gxTpr_Datecreated
		{
			get {
				// The timestamp is sent as text produced by DateTimeUtil, and the setter parses it
				// back with the matching CToT2 call.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
			}

			set {
				sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember(Name=@"UserCreated", Order=12)]
		public String gxTpr_Usercreated
		{
			get {
				// Unlike the other text members, UserCreated and UserUpdated are passed through
				// without RTrim.
				return sdt.gxTpr_Usercreated;
			}

			set {
				sdt.gxTpr_Usercreated = value;
			}

		}

		[DataMember(Name=@"DateUpdated", Order=13)]
		public String gxTpr_Dateupdated
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
			}

			set {
				sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember(Name=@"UserUpdated", Order=14)]
		public String gxTpr_Userupdated
		{
			get {
				return sdt.gxTpr_Userupdated;
			}

			set {
				sdt.gxTpr_Userupdated = value;
			}

		}

		[DataMember(Name=@"Descriptions", Order=15)]
		public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
		{
			get {
				// Builds a new wrapper collection over the record's descriptions on every read.
				return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
			}

			set {
				// Loads the incoming items into the record's own collection; a null value throws a
				// NullReferenceException here.
				value.LoadCollection(sdt.gxTpr_Descriptions);
			}

		}

		/// <summary>
		/// Gives a typed view of the base class Sdt slot; every contract member above goes through
		/// it.
		/// </summary>
		public SdtApplicationEnvironmentSDT sdt
		{
			get {
				return (SdtApplicationEnvironmentSDT)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt is still null when
		/// deserialization starts. Creating a record here, before any member setter runs, keeps
		/// setters such as gxTpr_Id from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtApplicationEnvironmentSDT() ;
			}
		}

	}
	/// <summary>
	/// The XML attributes fix the root element and type name and the "jalnora.security" namespace
	/// that ToXml and FromXml rely on.
	/// </summary>
	[XmlRoot(ElementName="WebSessionLoginSDT")]
	[XmlType(TypeName="WebSessionLoginSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWebSessionLoginSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer, which needs a parameterless constructor. Setting the strings to
		/// "" means a fresh instance never serializes nulls; the bool, short and long fields start
		/// at false and 0.
		/// </summary>
		public SdtWebSessionLoginSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtWebSessionLoginSDT_Namespace = "";
			gxTv_SdtWebSessionLoginSDT_Authenticationtype = "";
			gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate = "";
			gxTv_SdtWebSessionLoginSDT_Username = "";
			gxTv_SdtWebSessionLoginSDT_Userguid = "";
			gxTv_SdtWebSessionLoginSDT_Userexternalid = "";
			gxTv_SdtWebSessionLoginSDT_Fromurl = "";
			gxTv_SdtWebSessionLoginSDT_Toexternalserver = "";
			gxTv_SdtWebSessionLoginSDT_Externaltoken = "";
		}

		/// <summary>
		/// Stores the context before initialize; readxml later writes error text to
		/// context.sSOAPErrMsg.
		/// </summary>
		public SdtWebSessionLoginSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The map is created on first use and is never filled in this class, so the Hashtable
		/// indexer returns null for every key.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}

		public override String ToXml( bool includeHeader ,  bool includeState ,  String name ,  String sNameSpace )
		{
			System.Xml.Serialization.XmlSerializer ser;
			String sSchemas;
			// The serializer is built with sNameSpace as its default namespace, so the elements
			// are written in the namespace the caller passes.
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream ;
			System.Xml.XmlWriter writer ;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			// includeHeader decides whether the output starts with an XML declaration.
			settings.OmitXmlDeclaration = !includeHeader;
			stream = new System.IO.MemoryStream();
			writer = System.Xml.XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace makes the output use a default xmlns instead
			// of generated prefixes.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer,this, ns);
			// The stream is rewound before reading; otherwise ReadToEnd would start at the end of
			// the written data and return "".
			stream.Seek(0, System.IO.SeekOrigin.Begin);  
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sSchemas = sr.ReadToEnd();
			stream.Close();
			return sSchemas;
		}

		public override void FromXml( String s ,  String name )
		{
			// Input that is empty or only whitespace leaves every field unchanged; a null string
			// throws when Trim is called.
			if (s.Trim().Length == 0)
				return;
			System.Xml.Serialization.XmlSerializer ser;
			// The namespace is fixed to "jalnora.security" regardless of the name argument, so
			// input in any other namespace is not matched by the serializer.
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sr;
			sr = new System.IO.StringReader(s);
			SdtWebSessionLoginSDT obj;
			// XmlSerializer can only build a new object, so the result is deserialized separately
			// and its 13 properties are copied onto this instance. A new field needs a copy line
			// here, or FromXml will silently leave it unchanged.
			obj = (SdtWebSessionLoginSDT)ser.Deserialize(sr);
			sr.Close();
			this.gxTpr_Needusername = obj.gxTpr_Needusername;
			this.gxTpr_Namespace = obj.gxTpr_Namespace;
			this.gxTpr_Authenticationtype = obj.gxTpr_Authenticationtype;
			this.gxTpr_Authenticationimpersonate = obj.gxTpr_Authenticationimpersonate;
			this.gxTpr_Sessiontype = obj.gxTpr_Sessiontype;
			this.gxTpr_Applicationid = obj.gxTpr_Applicationid;
			this.gxTpr_Username = obj.gxTpr_Username;
			this.gxTpr_Userguid = obj.gxTpr_Userguid;
			this.gxTpr_Userexternalid = obj.gxTpr_Userexternalid;
			this.gxTpr_Rememberuser = obj.gxTpr_Rememberuser;
			this.gxTpr_Fromurl = obj.gxTpr_Fromurl;
			this.gxTpr_Toexternalserver = obj.gxTpr_Toexternalserver;
			this.gxTpr_Externaltoken = obj.gxTpr_Externaltoken;
		}

		/// <summary>
		/// Reads the children of the current element into the fields and returns a positive value
		/// on success. When an iteration matches no known element, it returns the negative count of
		/// iterations so far.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
		{
			short GXSoapError = 1;
			// The opening tag name is kept so the loop can stop at the matching end tag.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop ends on a node with the opening tag's name whose node type is not 1, or
				// as soon as a Read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The tests below are separate if statements, not else-if. Each matched
					// element is followed by a Read, so one pass can consume several fields,
					// provided they arrive in the order these tests run, which is also the order
					// writexml writes them.
					if ( StringUtil.StrCmp2(oReader.LocalName, "NeedUserName") )
					{
						// Only the exact text "true" or "1" gives true; any other text stores
						// false.
						gxTv_SdtWebSessionLoginSDT_Needusername = System.Convert.ToBoolean( 0+(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						// A field counts as read only if the previous Read succeeded.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "NameSpace") )
					{
						gxTv_SdtWebSessionLoginSDT_Namespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationType") )
					{
						gxTv_SdtWebSessionLoginSDT_Authenticationtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationImpersonate") )
					{
						gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SessionType") )
					{
						// Numeric text is parsed with "." as the decimal separator and truncated
						// by the cast, so "2.7" becomes 2.
						gxTv_SdtWebSessionLoginSDT_Sessiontype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						gxTv_SdtWebSessionLoginSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtWebSessionLoginSDT_Username = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserGUID") )
					{
						gxTv_SdtWebSessionLoginSDT_Userguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserExternalId") )
					{
						gxTv_SdtWebSessionLoginSDT_Userexternalid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RememberUser") )
					{
						gxTv_SdtWebSessionLoginSDT_Rememberuser = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FromURL") )
					{
						gxTv_SdtWebSessionLoginSDT_Fromurl = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ToExternalServer") )
					{
						gxTv_SdtWebSessionLoginSDT_Toexternalserver = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalToken") )
					{
						gxTv_SdtWebSessionLoginSDT_Externaltoken = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts iterations; this count becomes the negative error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// No element matched in this pass. For example, an unknown element met in the
					// third pass makes the method return -3, and that negative code ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						// The raw XML of the unrecognized node is appended to the accumulated
						// error text for diagnosis.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )   
		{
			// Defaults sIncludeState to true.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )   
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				// A blank name or namespace falls back to the record's own element name and to
				// "jalnora.security".
				sName = "WebSessionLoginSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns on
			// the outer element, and the marker is stripped. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security", so no per-element xmlns
			// attributes are written either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Every field is always written, even when empty or zero, in the same order readxml
			// tests for it.
			oWriter.WriteElement("NeedUserName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWebSessionLoginSDT_Needusername)));
			// An xmlns attribute for "jalnora.security" is emitted after each element whenever
			// the effective outer namespace differs from it.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Namespace));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AuthenticationType", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Authenticationtype));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AuthenticationImpersonate", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The short is formatted in a 2-wide field with no decimals, then trimmed, so 3 is
			// written as "3".
			oWriter.WriteElement("SessionType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWebSessionLoginSDT_Sessiontype), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// ApplicationId uses the same 12-wide field as the REST wrapper's ids.
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWebSessionLoginSDT_Applicationid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Username));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Userguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserExternalId", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Userexternalid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RememberUser", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWebSessionLoginSDT_Rememberuser), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("FromURL", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Fromurl));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ToExternalServer", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Toexternalserver));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ExternalToken", StringUtil.RTrim( gxTv_SdtWebSessionLoginSDT_Externaltoken));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Closes the element opened above.
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			// Delegates with includeState set to true.
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			// Property names match the XML element names, so the JSON and XML forms share one
			// vocabulary.
			AddObjectProperty("NeedUserName", gxTv_SdtWebSessionLoginSDT_Needusername, false);
			AddObjectProperty("NameSpace", gxTv_SdtWebSessionLoginSDT_Namespace, false);
			AddObjectProperty("AuthenticationType", gxTv_SdtWebSessionLoginSDT_Authenticationtype, false);
			AddObjectProperty("AuthenticationImpersonate", gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate, false);
			AddObjectProperty("SessionType", gxTv_SdtWebSessionLoginSDT_Sessiontype, false);
			AddObjectProperty("ApplicationId", gxTv_SdtWebSessionLoginSDT_Applicationid, false);
			AddObjectProperty("UserName", gxTv_SdtWebSessionLoginSDT_Username, false);
			AddObjectProperty("UserGUID", gxTv_SdtWebSessionLoginSDT_Userguid, false);
			AddObjectProperty("UserExternalId", gxTv_SdtWebSessionLoginSDT_Userexternalid, false);
			AddObjectProperty("RememberUser", gxTv_SdtWebSessionLoginSDT_Rememberuser, false);
			AddObjectProperty("FromURL", gxTv_SdtWebSessionLoginSDT_Fromurl, false);
			AddObjectProperty("ToExternalServer", gxTv_SdtWebSessionLoginSDT_Toexternalserver, false);
			AddObjectProperty("ExternalToken", gxTv_SdtWebSessionLoginSDT_Externaltoken, false);
		}

		/// <summary>
		/// The SoapElement and XmlElement names match the literal names in readxml, writexml and
		/// ToJSON. This lets XmlSerializer in ToXml and FromXml produce and accept the same element
		/// names as the hand-written reader and writer.
		/// </summary>
		[ SoapElement( ElementName = "NeedUserName" )]
		[XmlElement( ElementName="NeedUserName"   )]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Needusername ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Needusername = value;
			}

		}

		[ SoapElement( ElementName = "NameSpace" )]
		[XmlElement( ElementName="NameSpace"   )]
		public String gxTpr_Namespace
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Namespace ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Namespace = value;
			}

		}

		[ SoapElement( ElementName = "AuthenticationType" )]
		[XmlElement( ElementName="AuthenticationType"   )]
		public String gxTpr_Authenticationtype
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Authenticationtype ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Authenticationtype = value;
			}

		}

		[ SoapElement( ElementName = "AuthenticationImpersonate" )]
		[XmlElement( ElementName="AuthenticationImpersonate"   )]
		public String gxTpr_Authenticationimpersonate
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate = value;
			}

		}

		[ SoapElement( ElementName = "SessionType" )]
		[XmlElement( ElementName="SessionType"   )]
		public short gxTpr_Sessiontype
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Sessiontype ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Sessiontype = value;
			}

		}

		[ SoapElement( ElementName = "ApplicationId" )]
		[XmlElement( ElementName="ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Applicationid ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Applicationid = value;
			}

		}

		[ SoapElement( ElementName = "UserName" )]
		[XmlElement( ElementName="UserName"   )]
		public String gxTpr_Username
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Username ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Username = value;
			}

		}

		[ SoapElement( ElementName = "UserGUID" )]
		[XmlElement( ElementName="UserGUID"   )]
		public String gxTpr_Userguid
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Userguid ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Userguid = value;
			}

		}

		[ SoapElement( ElementName = "UserExternalId" )]
		[XmlElement( ElementName="UserExternalId"   )]
		public String gxTpr_Userexternalid
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Userexternalid ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Userexternalid = value;
			}

		}

		[ SoapElement( ElementName = "RememberUser" )]
		[XmlElement( ElementName="RememberUser"   )]
		public short gxTpr_Rememberuser
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Rememberuser ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Rememberuser = value;
			}

		}

		[ SoapElement( ElementName = "FromURL" )]
		[XmlElement( ElementName="FromURL"   )]
		public String gxTpr_Fromurl
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Fromurl ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Fromurl = value;
			}

		}

		[ SoapElement( ElementName = "ToExternalServer" )]
		[XmlElement( ElementName="ToExternalServer"   )]
		public String gxTpr_Toexternalserver
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Toexternalserver ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Toexternalserver = value;
			}

		}

		[ SoapElement( ElementName = "ExternalToken" )]
		[XmlElement( ElementName="ExternalToken"   )]
		public String gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtWebSessionLoginSDT_Externaltoken ;
			}

			set {
				gxTv_SdtWebSessionLoginSDT_Externaltoken = value;
			}

		}

		/// <summary>
		/// Resets the same strings as the parameterless constructor and also clears sTagName;
		/// numeric and bool fields keep their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWebSessionLoginSDT_Namespace = "";
			gxTv_SdtWebSessionLoginSDT_Authenticationtype = "";
			gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate = "";
			gxTv_SdtWebSessionLoginSDT_Username = "";
			gxTv_SdtWebSessionLoginSDT_Userguid = "";
			gxTv_SdtWebSessionLoginSDT_Userexternalid = "";
			gxTv_SdtWebSessionLoginSDT_Fromurl = "";
			gxTv_SdtWebSessionLoginSDT_Toexternalserver = "";
			gxTv_SdtWebSessionLoginSDT_Externaltoken = "";
			sTagName = "";
			return  ;
		}

		protected short gxTv_SdtWebSessionLoginSDT_Sessiontype;
		 
		protected short gxTv_SdtWebSessionLoginSDT_Rememberuser;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are per-call state of readxml, stored on the instance
		/// and set again at the start of each call or pass.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWebSessionLoginSDT_Applicationid;
		protected string gxTv_SdtWebSessionLoginSDT_Namespace;
		protected string gxTv_SdtWebSessionLoginSDT_Authenticationtype;
		protected string gxTv_SdtWebSessionLoginSDT_Authenticationimpersonate;
		protected string gxTv_SdtWebSessionLoginSDT_Userguid;
		protected string sTagName;
		protected bool gxTv_SdtWebSessionLoginSDT_Needusername;
		protected string gxTv_SdtWebSessionLoginSDT_Username;
		protected string gxTv_SdtWebSessionLoginSDT_Userexternalid;
		protected string gxTv_SdtWebSessionLoginSDT_Fromurl;
		protected string gxTv_SdtWebSessionLoginSDT_Toexternalserver;
		protected string gxTv_SdtWebSessionLoginSDT_Externaltoken;

		/// <summary>
		/// Static, so all instances share one map.
		/// </summary>
		private static System.Collections.Hashtable mapper;
	}
}
