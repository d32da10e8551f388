/*
 * Data objects for a database connection setting, each convertible to and from XML and JSON. The
 * outer object holds a numeric Type code and two optional child objects, WebService and LAN; the
 * LAN object holds server name, database name, user name and password strings. XML can go two
 * ways: ToXml and FromXml use the .NET XmlSerializer on the whole object, while readxml and
 * writexml walk a GeneXus XML reader or writer element by element and recurse into the children.
 * The REST interface classes wrap an inner object and expose the same values as data contract
 * members for services. Objects meant for readxml or the lazy child getters should be built with a
 * context, since both use it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.IO;
using GeneXus.XML;
namespace GXflow.Programs
{
	/// <summary>
	/// Connection holder: a short Type plus optional WebService and LAN children; the XmlInclude
	/// attributes let XmlSerializer handle both child types when serializing this class.
	/// </summary>
	[XmlRoot(ElementName="GXPConnectionInformationSDT.DBConnection")]
	[XmlType(TypeName="GXPConnectionInformationSDT.DBConnection" , Namespace="GXportal" )]
	[Serializable]
	[XmlInclude(typeof(SdtGXPConnectionInformationSDT_DBConnection_WebService))]
	[XmlInclude(typeof(SdtGXPConnectionInformationSDT_DBConnection_LAN))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtGXPConnectionInformationSDT_DBConnection : GxUserType
	{
		public SdtGXPConnectionInformationSDT_DBConnection( )
		{
		}

		/// <summary>
		/// The parameterless constructor leaves context unassigned, while readxml, the lazy getters
		/// and error reporting all use context, so this constructor is the one to use for those
		/// paths.
		/// </summary>
		public SdtGXPConnectionInformationSDT_DBConnection(  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static and shared by all instances; it is created empty on first use and nothing in this
		/// class adds entries, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes the whole object with XmlSerializer into a memory stream, with sNameSpace as
		/// the default namespace under an empty prefix; the XML declaration is written only when
		/// includeHeader is true, and includeState and name are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String strOutput;
			XmlSerializer xmlSer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSer.Serialize(writer, this, ns);
			// The stream is rewound before reading so that ReadToEnd starts at the first byte
			// written instead of at the end.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			strOutput = sr.ReadToEnd();
			stream.Close();
			return strOutput;
		}

		/// <summary>
		/// Whitespace-only input leaves this object unchanged; otherwise a fresh instance is
		/// deserialized in the GXportal namespace and its three properties are copied here. Reading
		/// obj.gxTpr_Webservice and obj.gxTpr_Lan goes through the lazy getters, so after this call
		/// both children are non-null even when the XML had neither, and writexml will then emit
		/// both.
		/// </summary>
		public override void FromXml(String s, string name)
		{
			XmlSerializer xmlSer = new XmlSerializer(this.GetType(), "GXportal");
			SdtGXPConnectionInformationSDT_DBConnection obj;
			if ( s.Trim().Length == 0) return;
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtGXPConnectionInformationSDT_DBConnection)xmlSer.Deserialize(sr);
			sr.Close();
			this.gxTpr_Type = obj.gxTpr_Type;
			this.gxTpr_Webservice = obj.gxTpr_Webservice;
			this.gxTpr_Lan = obj.gxTpr_Lan;
		}
		/// <summary>
		/// Reads the element the reader is on: sTagName records its name, and when the element has
		/// content the loop consumes child elements until it reaches a node with that same name.
		/// The return value is positive on success; on an unrecognised child it becomes the negated
		/// count of children seen so far.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXReadItem = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				GXReadItem = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading while the current node has another name or has node type 1, and
				// stops once Read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXReadItem > 0 ) )
				{
					// readOk is reset on each pass, and the three name checks run in sequence, so
					// after one branch consumes an element and advances, a later branch in the
					// same pass can match the next element.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// short.
						gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WebService") )
					{
						// The child is created before it is read, so even an empty WebService
						// element leaves a non-null child behind.
						if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice == null )
						{
							gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice = new SdtGXPConnectionInformationSDT_DBConnection_WebService(context);
						}
						// The child's readxml runs only when the element has content or
						// attributes; otherwise the empty child keeps its initial values.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
						{
							GXReadItem = gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice.readxml(oReader, "WebService");
						}
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						// This Read moves past the child's closing node, so the next check sees
						// the following sibling.
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LAN") )
					{
						if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan == null )
						{
							gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan = new SdtGXPConnectionInformationSDT_DBConnection_LAN(context);
						}
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
						{
							GXReadItem = gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan.readxml(oReader, "LAN");
						}
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					// nOutParmCount counts loop passes, which gives the error code its size.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The failure is appended to the shared context.sSOAPErrMsg along with the
						// raw XML at the reader. The result is negative, for example -3 when the
						// third pass matches nothing, and that ends the loop because the loop
						// needs GXReadItem above zero.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXReadItem = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXReadItem ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A namespace beginning with the 10-character marker "[*:nosend]" means the caller has
		/// already declared it. The marker is stripped and no xmlns attribute is written, so
		/// "[*:nosend]GXportal" becomes "GXportal" with no attribute. An empty or blank sName falls
		/// back to the type's element name.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sSOAPEnvelopeNms;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXPConnectionInformationSDT.DBConnection";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Type is formatted as a number of length 4 with no decimals and then trimmed, so a
			// value of 2 is written as "2".
			oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type), 4, 0)));
			// When the effective namespace is not GXportal, an xmlns attribute of GXportal is
			// written right after the Type element.
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// Null children are left out of the output entirely; children made by readxml or by
			// the getters are present and get written.
			if ( (gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice != null) )
			{
				// If this element is already in GXportal, the child gets the marked namespace so
				// it does not repeat the declaration; otherwise the child declares GXportal
				// itself.
				if ( StringUtil.StrCmp(sNameSpace, "GXportal") == 0 )
				{
					sSOAPEnvelopeNms = "[*:nosend]GXportal";
				}
				else
				{
					sSOAPEnvelopeNms = "GXportal";
				}
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice.writexml(oWriter, "WebService", sSOAPEnvelopeNms);
			}
			if ( (gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan != null) )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXportal") == 0 )
				{
					sSOAPEnvelopeNms = "[*:nosend]GXportal";
				}
				else
				{
					sSOAPEnvelopeNms = "GXportal";
				}
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan.writexml(oWriter, "LAN", sSOAPEnvelopeNms);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Type is always added; each child is added only when it is non-null, and includeState is
		/// not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type, false);
			if ( (gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice != null) )
			{
				AddObjectProperty("WebService", gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice, false);
			}
			if ( (gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan != null) )
			{
				AddObjectProperty("LAN", gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan, false);
			}
			return;
		}
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type = (short)(value);
			}
		}
		[SoapElement(ElementName="WebService")]
		[XmlElement(ElementName="WebService")]
		public SdtGXPConnectionInformationSDT_DBConnection_WebService gxTpr_Webservice
		{
			// Reading this property creates an empty child with this object's context when none
			// exists. Any read, including one by XmlSerializer or the REST wrapper, therefore
			// makes the child present from then on, and _IsNull then returns false.
			get {
				if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice == null )
				{
					gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice = new SdtGXPConnectionInformationSDT_DBConnection_WebService(context);
				}
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice = value;
			}
		}
		/// <summary>
		/// Clearing the field is the only way to remove a child once the getter has created it, and
		/// a cleared child is left out of writexml and ToJSON.
		/// </summary>
		public void gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice_SetNull()
		{
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice = null;
		}
		public bool gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice_IsNull()
		{
			if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice == null )
			{
				return true ;
			}
			return false ;
		}
		[SoapElement(ElementName="LAN")]
		[XmlElement(ElementName="LAN")]
		public SdtGXPConnectionInformationSDT_DBConnection_LAN gxTpr_Lan
		{
			get {
				if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan == null )
				{
					gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan = new SdtGXPConnectionInformationSDT_DBConnection_LAN(context);
				}
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan = value;
			}
		}
		public void gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan_SetNull()
		{
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan = null;
		}
		public bool gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan_IsNull()
		{
			if ( gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Only sTagName is reset here; Type stays at 0 and both children stay null until they are
		/// read or requested.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
			return  ;
		}

		protected short gxTv_SdtGXPConnectionInformationSDT_DBConnection_Type;


		protected SdtGXPConnectionInformationSDT_DBConnection_WebService gxTv_SdtGXPConnectionInformationSDT_DBConnection_Webservice=null ;
		protected SdtGXPConnectionInformationSDT_DBConnection_LAN gxTv_SdtGXPConnectionInformationSDT_DBConnection_Lan=null ;
		/// <summary>
		/// Scratch state for readxml, kept on the instance and overwritten at the start of each
		/// read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
	}

	/// <summary>
	/// Data contract view used by REST services: every property reads or writes the inner sdt
	/// object held by the GxGenericCollectionItem base.
	/// </summary>
	[DataContractAttribute(Name="GXPConnectionInformationSDT.DBConnection", Namespace="GXportal")]
	public class SdtGXPConnectionInformationSDT_DBConnection_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT_DBConnection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXPConnectionInformationSDT_DBConnection_RESTInterface( ) : base()
		{	
		}

		public SdtGXPConnectionInformationSDT_DBConnection_RESTInterface( SdtGXPConnectionInformationSDT_DBConnection psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this hook creates the inner
		/// object before any property setter writes to it. The object it makes has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXPConnectionInformationSDT_DBConnection() ;
			}
		}

		#region Rest Properties
		[DataMember(Name="Type" , Order=0 )]
		public Nullable<short> gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;				}
			set {
				// A missing or null Type from the client is stored as 0 through GetValueOrDefault.
				sdt.gxTpr_Type = (short)((short)value.GetValueOrDefault());
			}
		}

		[DataMember(Name="WebService" , Order=1 )]
		public SdtGXPConnectionInformationSDT_DBConnection_WebService_RESTInterface gxTpr_Webservice
		{
			get {
				// Each get wraps the child returned by the lazy getter, so serializing this
				// wrapper always emits WebService and LAN and creates them in the inner object
				// when they are absent.
				return new SdtGXPConnectionInformationSDT_DBConnection_WebService_RESTInterface(sdt.gxTpr_Webservice);
			}
			set {
				sdt.gxTpr_Webservice = value.sdt;
			}
		}

		[DataMember(Name="LAN" , Order=2 )]
		public SdtGXPConnectionInformationSDT_DBConnection_LAN_RESTInterface gxTpr_Lan
		{
			get {
				return new SdtGXPConnectionInformationSDT_DBConnection_LAN_RESTInterface(sdt.gxTpr_Lan);
			}
			set {
				sdt.gxTpr_Lan = value.sdt;
			}
		}

		public SdtGXPConnectionInformationSDT_DBConnection sdt
		{
			get { 
				return (SdtGXPConnectionInformationSDT_DBConnection)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// LAN connection details: four strings written and read as the ServerName, DBName, UserName
	/// and UserPassword elements.
	/// </summary>
	[XmlRoot(ElementName="GXPConnectionInformationSDT.DBConnection.LAN")]
	[XmlType(TypeName="GXPConnectionInformationSDT.DBConnection.LAN" , Namespace="GXportal" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtGXPConnectionInformationSDT_DBConnection_LAN : GxUserType
	{
		/// <summary>
		/// Starts all four strings as empty rather than null, so RTrim in writexml and the REST
		/// getters always get a string from a fresh object; this constructor does not set context.
		/// </summary>
		public SdtGXPConnectionInformationSDT_DBConnection_LAN( )
		{
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername = "";

			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname = "";

			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username = "";

			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword = "";

		}

		public SdtGXPConnectionInformationSDT_DBConnection_LAN(  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String strOutput;
			XmlSerializer xmlSer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSer.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			strOutput = sr.ReadToEnd();
			stream.Close();
			return strOutput;
		}

		/// <summary>
		/// Same approach as the outer FromXml: blank input is ignored, otherwise a deserialized
		/// copy's four strings replace the current ones.
		/// </summary>
		public override void FromXml(String s, string name)
		{
			XmlSerializer xmlSer = new XmlSerializer(this.GetType(), "GXportal");
			SdtGXPConnectionInformationSDT_DBConnection_LAN obj;
			if ( s.Trim().Length == 0) return;
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtGXPConnectionInformationSDT_DBConnection_LAN)xmlSer.Deserialize(sr);
			sr.Close();
			this.gxTpr_Servername = obj.gxTpr_Servername;
			this.gxTpr_Dbname = obj.gxTpr_Dbname;
			this.gxTpr_Username = obj.gxTpr_Username;
			this.gxTpr_Userpassword = obj.gxTpr_Userpassword;
		}
		/// <summary>
		/// Same loop and error scheme as the outer readxml, with four string fields and no nested
		/// objects.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXReadItem = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				GXReadItem = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXReadItem > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ServerName") )
					{
						// The value is stored exactly as read, trailing spaces included; trimming
						// happens only on output.
						gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername = oReader.Value;
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DBName") )
					{
						gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname = oReader.Value;
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username = oReader.Value;
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") )
					{
						gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword = oReader.Value;
						if ( GXReadItem > 0 )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					// An unmatched element appends to context.sSOAPErrMsg and returns the negated
					// pass count, for example -1 when the first child is unknown.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXReadItem = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXReadItem ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Same namespace marker handling as the outer writexml: the marker prefix suppresses the
		/// xmlns attribute and is removed before the comparisons below.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXPConnectionInformationSDT.DBConnection.LAN";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Each string is right-trimmed on output, so "db1  " is written as "db1" and reads
			// back without the trailing spaces.
			oWriter.WriteElement("ServerName", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername));
			// Outside the GXportal namespace, an xmlns of GXportal follows each of the four
			// elements.
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("DBName", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// All four strings are added unconditionally and untrimmed, unlike writexml and the REST
		/// getters; includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ServerName", gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername, false);
			AddObjectProperty("DBName", gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname, false);
			AddObjectProperty("UserName", gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword, false);
			return;
		}
		[SoapElement(ElementName="ServerName")]
		[XmlElement(ElementName="ServerName")]
		public string gxTpr_Servername
		{
			get {
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername = (string)(value);
			}
		}
		[SoapElement(ElementName="DBName")]
		[XmlElement(ElementName="DBName")]
		public string gxTpr_Dbname
		{
			get {
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname = (string)(value);
			}
		}
		[SoapElement(ElementName="UserName")]
		[XmlElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username = (string)(value);
			}
		}
		[SoapElement(ElementName="UserPassword")]
		[XmlElement(ElementName="UserPassword")]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword ;
			}
			set {
				gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword = (string)(value);
			}
		}
		/// <summary>
		/// Brings a context-built object to the same state as the parameterless constructor: empty
		/// strings and an empty tag name.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername = "";
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname = "";
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username = "";
			gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword = "";
			sTagName = "";
			return  ;
		}

		protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Servername;

		protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Dbname;

		protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Username;

		protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_LAN_Userpassword;

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
	}

	/// <summary>
	/// REST view of the LAN object: getters return right-trimmed copies while setters store the
	/// given value as is, so trailing spaces sent by a client stay in the inner object until the
	/// next read.
	/// </summary>
	[DataContractAttribute(Name="GXPConnectionInformationSDT.DBConnection.LAN", Namespace="GXportal")]
	public class SdtGXPConnectionInformationSDT_DBConnection_LAN_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT_DBConnection_LAN>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXPConnectionInformationSDT_DBConnection_LAN_RESTInterface( ) : base()
		{	
		}

		public SdtGXPConnectionInformationSDT_DBConnection_LAN_RESTInterface( SdtGXPConnectionInformationSDT_DBConnection_LAN psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Creates a context-less inner object before DataContract setters run, because
		/// deserialization bypasses the constructors that would otherwise supply one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXPConnectionInformationSDT_DBConnection_LAN() ;
			}
		}

		#region Rest Properties
		[DataMember(Name="ServerName" , Order=0 )]
		public string gxTpr_Servername
		{
			get { 
				// Trailing spaces are dropped on the way out, to match the XML output.
				return StringUtil.RTrim(sdt.gxTpr_Servername);				}
			set {
				sdt.gxTpr_Servername = (string)(value);
			}
		}

		[DataMember(Name="DBName" , Order=1 )]
		public string gxTpr_Dbname
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Dbname);				}
			set {
				sdt.gxTpr_Dbname = (string)(value);
			}
		}

		[DataMember(Name="UserName" , Order=2 )]
		public string gxTpr_Username
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Username);				}
			set {
				sdt.gxTpr_Username = (string)(value);
			}
		}

		[DataMember(Name="UserPassword" , Order=3 )]
		public string gxTpr_Userpassword
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Userpassword);				}
			set {
				sdt.gxTpr_Userpassword = (string)(value);
			}
		}

		public SdtGXPConnectionInformationSDT_DBConnection_LAN sdt
		{
			get { 
				return (SdtGXPConnectionInformationSDT_DBConnection_LAN)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}
}
