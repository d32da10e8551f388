/*
 * Holds a client id, client secret, site URL and additional scope as four strings and moves them
 * between objects and XML or JSON. ToXml and FromXml go through XmlSerializer and copy whole
 * values. readxml and writexml walk the GeneXus XML reader and writer one element at a time, and
 * readxml reports read failures through the context's sSOAPErrMsg. The REST interface class wraps
 * one instance and exposes the same four fields as data members, trimming trailing spaces from the
 * id and secret on read.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Encryption;

using System.ServiceModel;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="AuthenticationFacebookSDT")]
	[XmlType(TypeName="AuthenticationFacebookSDT", Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public partial class SdtAuthenticationFacebookSDT : GxUserType
	{
#region Flyweight and type Information
		/// <summary>
		/// Shared by all instances of the type; JsonMap creates it while it is still null.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Looks the key up in mapper and returns the match cast to string, or null when the key is
		/// absent.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

#endregion Flyweight and type Information

		/// <summary>
		/// Starts every field as an empty string but sets no context; sTagName stays unset until
		/// readxml or initialize assigns it.
		/// </summary>
		public SdtAuthenticationFacebookSDT( )
		{
			gxTv_SdtAuthenticationFacebookSDT_Clientid = "";
			gxTv_SdtAuthenticationFacebookSDT_Clientsecret = "";
			gxTv_SdtAuthenticationFacebookSDT_Siteurl = "";
			gxTv_SdtAuthenticationFacebookSDT_Additionalscope = "";
			return  ;
		}


		/// <summary>
		/// Keeps the given context, which readxml uses to record errors, then resets every field
		/// through initialize.
		/// </summary>
		public SdtAuthenticationFacebookSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Serializes with XmlSerializer into a memory stream, using sNameSpace as the default
		/// namespace, and omits the XML declaration unless includeHeader is true; the stream is
		/// then rewound and read back as the result.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLString = "" ;
			  System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			  MemoryStream stream = new MemoryStream();
			  XmlWriterSettings settings = new XmlWriterSettings();
			  settings.OmitXmlDeclaration = !includeHeader;
			  System.Xml.XmlWriter writer = XmlWriter.Create(stream, settings);

			  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			  ns.Add(String.Empty, sNameSpace);
			  x.Serialize( writer, this, ns);
			  stream.Seek(0, SeekOrigin.Begin);
			  StreamReader sReader = new StreamReader(stream);
			  sXMLString = sReader.ReadToEnd();
			  stream.Close();
			  return sXMLString ;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and leaves the fields untouched.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return;
			// Input has to use the "jalnora.security" namespace whatever namespace ToXml was
			// given.
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security" );
			StringReader reader = new StringReader(s);
			// Deserializes into a separate instance, then copies each field into this one, so this
			// object keeps its own context.
			SdtAuthenticationFacebookSDT ox ;
			ox = (SdtAuthenticationFacebookSDT) x.Deserialize(reader);
			reader.Close();
			SdtAuthenticationFacebookSDT obj = this ;
			obj.gxTpr_Clientid = ox.gxTpr_Clientid ;
			obj.gxTpr_Clientsecret = ox.gxTpr_Clientsecret ;
			obj.gxTpr_Siteurl = ox.gxTpr_Siteurl ;
			obj.gxTpr_Additionalscope = ox.gxTpr_Additionalscope ;
		}
		/// <summary>
		/// Reads the current element's children in place. Returns a positive status on success, or
		/// the negated loop-pass count when a child is not recognised.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// Only a non-simple element has children; for a simple one the fields stay as they are
			// and 1 is returned.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until a read fails or the reader comes back to a node named like the
				// opening tag that is not of node type 1.
				while ((GXSoapError > 0)&&(StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1)&&(GXSoapError > 0))
				{
					readOk = 0;
					// The four checks run one after another in a single pass. A match advances the
					// reader and the next name is tested at once, so several consecutive fields
					// can be consumed in one iteration.
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientId") )
					{
						gxTv_SdtAuthenticationFacebookSDT_Clientid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientSecret") )
					{
						gxTv_SdtAuthenticationFacebookSDT_Clientsecret = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SiteURL") )
					{
						gxTv_SdtAuthenticationFacebookSDT_Siteurl = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AdditionalScope") )
					{
						gxTv_SdtAuthenticationFacebookSDT_Additionalscope = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes, not fields. Example: ClientId and ClientSecret are matched in
					// pass 1 and an unknown element comes in pass 2, so the count is 2 and -2 is
					// returned.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// Appends the tag name and the raw XML at the reader's position to the
						// context's error text, then makes the status negative, which also ends
						// the loop.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}
		/// <summary>
		/// Writes with the state flag set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name falls back to the type's own element name.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AuthenticationFacebookSDT";
			}
			// Unlike the picture types, a blank namespace defaults to "jalnora.security", so an
			// xmlns attribute is always written unless the marker is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}{
				oWriter.WriteStartElement(sName);
			}{
				// The first 10 characters are compared with the marker. When it is present the
				// marker is stripped, e.g. '[*:nosend]jalnora.security' leaves 'jalnora.security'
				// for the checks on the children.
				if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				{
					oWriter.WriteAttribute("xmlns", sNameSpace);
				}
				else
				{
					sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
				}
			}
			// Values are right-trimmed before writing. When the effective namespace differs from
			// jalnora.security, each child is followed by an xmlns attribute naming it.
			oWriter.WriteElement("ClientId", StringUtil.RTrim( gxTv_SdtAuthenticationFacebookSDT_Clientid));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");

			oWriter.WriteElement("ClientSecret", StringUtil.RTrim( gxTv_SdtAuthenticationFacebookSDT_Clientsecret));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");

			oWriter.WriteElement("SiteURL", StringUtil.RTrim( gxTv_SdtAuthenticationFacebookSDT_Siteurl));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");

			oWriter.WriteElement("AdditionalScope", StringUtil.RTrim( gxTv_SdtAuthenticationFacebookSDT_Additionalscope));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			{
				oWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the four field values untrimmed, under the same names used in XML.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ClientId", gxTv_SdtAuthenticationFacebookSDT_Clientid, false);
			AddObjectProperty("ClientSecret", gxTv_SdtAuthenticationFacebookSDT_Clientsecret, false);
			AddObjectProperty("SiteURL", gxTv_SdtAuthenticationFacebookSDT_Siteurl, false);
			AddObjectProperty("AdditionalScope", gxTv_SdtAuthenticationFacebookSDT_Additionalscope, false);
			return;
		}
#region Wrapper methods
		/// <summary>
		/// XmlSerializer uses the element names on these properties in ToXml and FromXml; they
		/// equal the names that readxml and writexml handle directly.
		/// </summary>
		[SoapElement(ElementName="ClientId" )]
		[XmlElement(ElementName="ClientId")]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtAuthenticationFacebookSDT_Clientid;
			}
			set {
				gxTv_SdtAuthenticationFacebookSDT_Clientid = value;
			}
		}
		[SoapElement(ElementName="ClientSecret" )]
		[XmlElement(ElementName="ClientSecret")]
		public string gxTpr_Clientsecret
		{
			get {
				return gxTv_SdtAuthenticationFacebookSDT_Clientsecret;
			}
			set {
				gxTv_SdtAuthenticationFacebookSDT_Clientsecret = value;
			}
		}
		[SoapElement(ElementName="SiteURL" )]
		[XmlElement(ElementName="SiteURL")]
		public string gxTpr_Siteurl
		{
			get {
				return gxTv_SdtAuthenticationFacebookSDT_Siteurl;
			}
			set {
				gxTv_SdtAuthenticationFacebookSDT_Siteurl = value;
			}
		}
		[SoapElement(ElementName="AdditionalScope" )]
		[XmlElement(ElementName="AdditionalScope")]
		public string gxTpr_Additionalscope
		{
			get {
				return gxTv_SdtAuthenticationFacebookSDT_Additionalscope;
			}
			set {
				gxTv_SdtAuthenticationFacebookSDT_Additionalscope = value;
			}
		}
		#endregion
		/// <summary>
		/// Resets all four fields and sTagName to empty strings; the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAuthenticationFacebookSDT_Clientid = "";
			gxTv_SdtAuthenticationFacebookSDT_Clientsecret = "";
			gxTv_SdtAuthenticationFacebookSDT_Siteurl = "";
			gxTv_SdtAuthenticationFacebookSDT_Additionalscope = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk and nOutParmCount are per-call scratch values for readxml, and sTagName holds the
		/// name of the element it started on.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtAuthenticationFacebookSDT_Clientid;
		protected string gxTv_SdtAuthenticationFacebookSDT_Clientsecret;
		protected string sTagName;
		protected string gxTv_SdtAuthenticationFacebookSDT_Siteurl;
		protected string gxTv_SdtAuthenticationFacebookSDT_Additionalscope;
	}

	#region Rest interface
	/// <summary>
	/// Exposes the wrapped instance through data-contract members in the order ClientId,
	/// ClientSecret, SiteURL, AdditionalScope.
	/// </summary>
	[DataContract(Name = "AuthenticationFacebookSDT", Namespace = "jalnora.security")]
	public class SdtAuthenticationFacebookSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationFacebookSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationFacebookSDT_RESTInterface() : base()
		{	
		}

		public SdtAuthenticationFacebookSDT_RESTInterface( SdtAuthenticationFacebookSDT psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The id and secret are returned right-trimmed, while SiteURL and AdditionalScope are
		/// returned as stored; every setter stores its value unchanged.
		/// </summary>
		[DataMember(Name="ClientId", Order=0)] 
		public string gxTpr_Clientid 
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Clientid)
 ;
			}
			set {
				sdt.gxTpr_Clientid = value;
			}
		}
		
		[DataMember(Name="ClientSecret", Order=1)] 
		public string gxTpr_Clientsecret 
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Clientsecret)
 ;
			}
			set {
				sdt.gxTpr_Clientsecret = value;
			}
		}
		
		[DataMember(Name="SiteURL", Order=2)] 
		public string gxTpr_Siteurl 
		{
			get {
				return sdt.gxTpr_Siteurl ;
			}
			set {
				sdt.gxTpr_Siteurl = value;
			}
		}
		
		[DataMember(Name="AdditionalScope", Order=3)] 
		public string gxTpr_Additionalscope 
		{
			get {
				return sdt.gxTpr_Additionalscope ;
			}
			set {
				sdt.gxTpr_Additionalscope = value;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt object; the getter casts it to this type.
		/// </summary>
		public SdtAuthenticationFacebookSDT sdt
		{
			get { 
				return (SdtAuthenticationFacebookSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so this creates an empty instance
		/// before members are assigned and the property setters do not reach a null target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null )
			{
				sdt = new SdtAuthenticationFacebookSDT() ;
			}
		}
	}
	#endregion
}
