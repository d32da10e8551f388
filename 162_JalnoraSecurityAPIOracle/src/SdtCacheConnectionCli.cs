/*
 * Holds one client cache connection record and converts it to and from XML and JSON. The record
 * has a name, repository, credentials, a numeric key, type, language, server, two flags and an
 * optional nested WebService record. ToXml and FromXml use the .NET XmlSerializer, driven by the
 * attributes on the class and properties; FromXml then copies a freshly deserialized instance onto
 * this one, property by property. readxml and writexml instead walk a GeneXus XML reader or writer
 * element by element, and hand the WebService element to the nested record's own readxml and
 * writexml. The parse state (tag name, read flag and iteration count) lives in instance fields
 * that each readxml call reuses.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XmlInclude lets XmlSerializer in ToXml and FromXml handle the nested WebService type.
	/// The XmlType namespace is the same one that FromXml hard-codes and that writexml uses by
	/// default.
	/// </summary>
	[XmlRoot(ElementName="CacheConnectionCli")]
	[XmlType(TypeName="CacheConnectionCli" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtCacheConnectionCli_WebService))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCacheConnectionCli : GxUserType
	{
		/// <summary>
		/// Leaves context unset and does not touch sTagName. readxml reads context when it creates
		/// a WebService child and when it records an error.
		/// </summary>
		public SdtCacheConnectionCli( )
		{
			gxTv_SdtCacheConnectionCli_Name = "";
			gxTv_SdtCacheConnectionCli_Repository = "";
			gxTv_SdtCacheConnectionCli_Username = "";
			gxTv_SdtCacheConnectionCli_Userpassword = "";
			gxTv_SdtCacheConnectionCli_Type = "";
			gxTv_SdtCacheConnectionCli_Language = "";
			gxTv_SdtCacheConnectionCli_Server = "";
		}

		/// <summary>
		/// Stores the context that readxml and the WebService getter use, then sets the string
		/// fields and sTagName to empty through initialize.
		/// </summary>
		public SdtCacheConnectionCli( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// Creates the shared map lazily, then looks the name up. Hashtable yields null for a key
		/// it does not hold, and this class adds no keys, so lookups return null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace) {
			string s;
			
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms   = new MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			XmlWriter xmlWriter = XmlWriter.Create(ms,
			            new XmlWriterSettings()
			            {
			                OmitXmlDeclaration = !includeHeader
			            });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         	// Registering the namespace under the empty prefix makes it the default xmlns, so
         	// elements carry no generated prefix.
         	ns.Add(String.Empty, sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			// Serialization leaves the stream at its end, so it is rewound before the reader
			// copies the whole text out.
			ms.Seek(0, SeekOrigin.Begin);
			
			StreamReader reader = new StreamReader(ms);
			s = reader.ReadToEnd() ;						
			ms.Close();
			
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// An empty or whitespace-only string leaves this instance unchanged.
			if (s.Trim().Length==0)
				return;
				
			SdtCacheConnectionCli obj;
			XmlSerializer ser                   = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader  reader                = new StringReader(s);
			// The result is a separate instance parsed in the fixed jalnora.security namespace;
			// its values are then copied onto this one.
			obj                                 = (SdtCacheConnectionCli)ser.Deserialize(reader);
			reader.Close();
		
			SdtCacheConnectionCli currObj = this;
			currObj.gxTpr_Name = obj.gxTpr_Name;
			currObj.gxTpr_Repository = obj.gxTpr_Repository;
			currObj.gxTpr_Username = obj.gxTpr_Username;
			currObj.gxTpr_Userpassword = obj.gxTpr_Userpassword;
			currObj.gxTpr_Key = obj.gxTpr_Key;
			currObj.gxTpr_Type = obj.gxTpr_Type;
			currObj.gxTpr_Language = obj.gxTpr_Language;
			currObj.gxTpr_Server = obj.gxTpr_Server;
			currObj.gxTpr_Trusted = obj.gxTpr_Trusted;
			currObj.gxTpr_Expires = obj.gxTpr_Expires;
			// Reading obj.gxTpr_Webservice creates an empty WebService record when the XML had
			// none, so after this copy the field is never null.
			currObj.gxTpr_Webservice = obj.gxTpr_Webservice;
		}

		/// <summary>
		/// Reads the element the reader is positioned on into this instance. It returns a positive
		/// code on success, or a negative code after an unrecognised child. When IsSimple is
		/// nonzero it returns 1 without reading anything.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short ErrorCode = 1;
			// Remembers the enclosing element name so the loop can stop at its closing node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				ErrorCode = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader is back on a node named like the enclosing element whose
				// node type is not 1, or until ErrorCode drops to zero or below.
				while ( (( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 )) && ( ErrorCode > 0 ) )
				{
					readOk = 0;
					// These are separate ifs, not else-ifs. After a field is read, Read moves on
					// and the following checks test the new node, so several consecutive children
					// in this order can be consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtCacheConnectionCli_Name = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Repository") )
					{
						gxTv_SdtCacheConnectionCli_Repository = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtCacheConnectionCli_Username = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") )
					{
						gxTv_SdtCacheConnectionCli_Userpassword = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Key") )
					{
						// The text goes through NumberUtil.Val with "." as the separator argument
						// and is then narrowed to short.
						gxTv_SdtCacheConnectionCli_Key = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtCacheConnectionCli_Type = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Language") )
					{
						gxTv_SdtCacheConnectionCli_Language = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Server") )
					{
						gxTv_SdtCacheConnectionCli_Server = oReader.Value;
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Trusted") )
					{
						// Only "true" or "1", as compared by StrCmp, give true; any other value
						// gives false. Expires below follows the same rule.
						gxTv_SdtCacheConnectionCli_Trusted = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Expires") )
					{
						gxTv_SdtCacheConnectionCli_Expires = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WebService") )
					{
						// The nested record is created on first use with this instance's context,
						// then parses its own children.
						if ( gxTv_SdtCacheConnectionCli_Webservice == null )
						{
							gxTv_SdtCacheConnectionCli_Webservice = new SdtCacheConnectionCli_WebService(context);
						}
						// The child parser runs only when the element has content or attributes.
						// Otherwise the record stays as created and ErrorCode keeps its previous
						// value.
						if ( oReader.IsSimple == 0 || (oReader.AttributeCount>0) )
						{
							ErrorCode = gxTv_SdtCacheConnectionCli_Webservice.readxml(oReader, "WebService");
						}
						if ( ErrorCode > 0 )
						{
							readOk = 1;
						}
						ErrorCode = oReader.Read();
					}
					// Counts passes so that a failure can report which pass broke.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative code ends the loop. For example, an unknown child met on the
						// third pass returns -3, after the error text and the raw XML are appended
						// to context.sSOAPErrMsg.
						ErrorCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return ErrorCode ;
		}

		/// <summary>
		/// Forwards to the four-argument overload with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sURI;
			// A blank name or namespace falls back to CacheConnectionCli and jalnora.security.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CacheConnectionCli";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute and loses the marker. For example, "[*:nosend]jalnora.security"
			// writes no xmlns and continues with "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Name));
			// From here on, whenever the effective namespace is not jalnora.security, an xmlns
			// attribute with jalnora.security follows each field element.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Repository", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Repository));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Username));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Userpassword));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Key is formatted by Str with 4 and 0 as length and decimals, then trimmed of
			// surrounding spaces.
			oWriter.WriteElement("Key", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheConnectionCli_Key), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Type));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Language", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Language));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Server", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_Server));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Trusted", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheConnectionCli_Trusted)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Expires", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheConnectionCli_Expires)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The field is tested directly, not through the getter, so writing never creates an
			// empty WebService record and an absent one is left out.
			if ( gxTv_SdtCacheConnectionCli_Webservice != null )
			{
				// When the parent already sits in jalnora.security, the marker prefix tells the
				// child to omit a repeated xmlns; otherwise the child declares it.
				sURI = StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0 ? "jalnora.security" : "[*:nosend]jalnora.security";
				gxTv_SdtCacheConnectionCli_Webservice.writexml(oWriter, "WebService", sURI);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each scalar field under the same names the XML uses.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtCacheConnectionCli_Name, false);
			AddObjectProperty("Repository", gxTv_SdtCacheConnectionCli_Repository, false);
			AddObjectProperty("UserName", gxTv_SdtCacheConnectionCli_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtCacheConnectionCli_Userpassword, false);
			AddObjectProperty("Key", gxTv_SdtCacheConnectionCli_Key, false);
			AddObjectProperty("Type", gxTv_SdtCacheConnectionCli_Type, false);
			AddObjectProperty("Language", gxTv_SdtCacheConnectionCli_Language, false);
			AddObjectProperty("Server", gxTv_SdtCacheConnectionCli_Server, false);
			AddObjectProperty("Trusted", gxTv_SdtCacheConnectionCli_Trusted, false);
			AddObjectProperty("Expires", gxTv_SdtCacheConnectionCli_Expires, false);
			// Like writexml, this tests the field rather than the getter, so an absent WebService
			// is left out and not created.
			if ( gxTv_SdtCacheConnectionCli_Webservice != null )
			{
				AddObjectProperty("WebService", gxTv_SdtCacheConnectionCli_Webservice, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCacheConnectionCli_Name ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Name = value;
			}

		}

		[SoapElement(ElementName="Repository" )]
		[XmlElement(ElementName="Repository" )]
		public string gxTpr_Repository
		{
			get {
				return gxTv_SdtCacheConnectionCli_Repository ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Repository = value;
			}

		}

		[SoapElement(ElementName="UserName" )]
		[XmlElement(ElementName="UserName" )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtCacheConnectionCli_Username ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Username = value;
			}

		}

		[SoapElement(ElementName="UserPassword" )]
		[XmlElement(ElementName="UserPassword" )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtCacheConnectionCli_Userpassword ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Userpassword = value;
			}

		}

		[SoapElement(ElementName="Key" )]
		[XmlElement(ElementName="Key" )]
		public short gxTpr_Key
		{
			get {
				return gxTv_SdtCacheConnectionCli_Key ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Key = value;
			}

		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtCacheConnectionCli_Type ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Type = value;
			}

		}

		[SoapElement(ElementName="Language" )]
		[XmlElement(ElementName="Language" )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtCacheConnectionCli_Language ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Language = value;
			}

		}

		[SoapElement(ElementName="Server" )]
		[XmlElement(ElementName="Server" )]
		public string gxTpr_Server
		{
			get {
				return gxTv_SdtCacheConnectionCli_Server ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Server = value;
			}

		}

		[SoapElement(ElementName="Trusted" )]
		[XmlElement(ElementName="Trusted" )]
		public bool gxTpr_Trusted
		{
			get {
				return gxTv_SdtCacheConnectionCli_Trusted ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Trusted = value;
			}

		}

		[SoapElement(ElementName="Expires" )]
		[XmlElement(ElementName="Expires" )]
		public bool gxTpr_Expires
		{
			get {
				return gxTv_SdtCacheConnectionCli_Expires ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Expires = value;
			}

		}

		[SoapElement(ElementName="WebService" )]
		[XmlElement(ElementName="WebService" )]
		public SdtCacheConnectionCli_WebService gxTpr_Webservice
		{
			// The getter creates an empty record on first read, so after any read
			// gxTv_SdtCacheConnectionCli_Webservice_IsNull returns false.
			get {
				if ( gxTv_SdtCacheConnectionCli_Webservice == null )
				{
					gxTv_SdtCacheConnectionCli_Webservice = new SdtCacheConnectionCli_WebService(context);
				}
				return gxTv_SdtCacheConnectionCli_Webservice ;
			}

			set {
				gxTv_SdtCacheConnectionCli_Webservice = value;
			}

		}

		/// <summary>
		/// After this, writexml and ToJSON omit the WebService element until a record is set,
		/// parsed or read through the getter.
		/// </summary>
		public void gxTv_SdtCacheConnectionCli_Webservice_SetNull( )
		{
			gxTv_SdtCacheConnectionCli_Webservice = null;
			return  ;
		}

		public bool gxTv_SdtCacheConnectionCli_Webservice_IsNull( )
		{
			if ( gxTv_SdtCacheConnectionCli_Webservice == null )
			{
				return true ;
			}
			return false ;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Empties the string fields and the parse tag name. Key, the flags and the WebService
		/// reference keep their current values, which on a new instance are 0, false and null.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtCacheConnectionCli_Name = "";
			gxTv_SdtCacheConnectionCli_Repository = "";
			gxTv_SdtCacheConnectionCli_Username = "";
			gxTv_SdtCacheConnectionCli_Userpassword = "";
			gxTv_SdtCacheConnectionCli_Type = "";
			gxTv_SdtCacheConnectionCli_Language = "";
			gxTv_SdtCacheConnectionCli_Server = "";
			sTagName = "";
		}

		#endregion

		#region Declaration

		/// <summary>
		/// Key is held as a short: readxml narrows its parsed value and writexml formats it with
		/// Str.
		/// </summary>
		protected short gxTv_SdtCacheConnectionCli_Key;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml; readOk is reset on every pass
		/// and nOutParmCount at the start of each element.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtCacheConnectionCli_Name;
		protected string gxTv_SdtCacheConnectionCli_Repository;
		protected string gxTv_SdtCacheConnectionCli_Username;
		protected string gxTv_SdtCacheConnectionCli_Userpassword;
		protected string gxTv_SdtCacheConnectionCli_Type;
		protected string gxTv_SdtCacheConnectionCli_Language;
		protected string gxTv_SdtCacheConnectionCli_Server;
		/// <summary>
		/// The element name readxml stops at, set on each readxml call.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtCacheConnectionCli_Trusted;
		protected bool gxTv_SdtCacheConnectionCli_Expires;
		/// <summary>
		/// A null value means that writexml and ToJSON write no WebService element.
		/// </summary>
		protected SdtCacheConnectionCli_WebService gxTv_SdtCacheConnectionCli_Webservice=null ;
		#endregion
	}
}
