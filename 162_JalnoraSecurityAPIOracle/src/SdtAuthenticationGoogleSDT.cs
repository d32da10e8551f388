/*
 * Holds a Google authentication configuration of four strings (ClientId, ClientSecret, SiteURL and
 * AdditionalScope) and converts it to and from XML and JSON. ToXml and FromXml go through the .NET
 * XmlSerializer using the XML attributes on the properties. readxml and writexml walk the GeneXus
 * XML reader and writer element by element instead. The RESTInterface class wraps one instance for
 * DataContract serialization and passes every property through to the wrapped object.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Application;
using GeneXus.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	[XmlRootAttribute(ElementName="AuthenticationGoogleSDT")]
	[XmlSerializerFormatAttribute()]
	[XmlTypeAttribute(TypeName="AuthenticationGoogleSDT", Namespace="jalnora.security")]
	[Serializable()]
	public partial class SdtAuthenticationGoogleSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer, which needs a parameterless constructor; it empties the four
		/// strings but leaves context unset, and readxml's error path writes to context.
		/// </summary>
		public SdtAuthenticationGoogleSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtAuthenticationGoogleSDT_Clientid = "";
			gxTv_SdtAuthenticationGoogleSDT_Clientsecret = "";
			gxTv_SdtAuthenticationGoogleSDT_Siteurl = "";
			gxTv_SdtAuthenticationGoogleSDT_Additionalscope = "";
		}

		/// <summary>
		/// Stores the context before initialize runs, so readxml can append errors to
		/// context.sSOAPErrMsg.
		/// </summary>
		public SdtAuthenticationGoogleSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Created on first lookup and shared by all instances; a key not in the table gives null.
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

		#endregion

		/// <summary>
		/// Serializes into a memory stream and reads the text back from the start; includeHeader
		/// decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValue;
			XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace puts the elements in the default namespace
			// instead of giving them a generated prefix.
			ns.Add(string.Empty,sNameSpace);
			s.Serialize(w, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLValue = sr.ReadToEnd();
			stream.Close();
			return sXMLValue;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the current values unchanged; otherwise a
		/// temporary object is deserialized with the fixed jalnora.security namespace.
		/// </summary>
		public override void FromXml(string s, string name) {
			if ( s.Trim().Length == 0 )
				return;
			SdtAuthenticationGoogleSDT deserialized;
			XmlSerializer x = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			deserialized = (SdtAuthenticationGoogleSDT)x.Deserialize(sr);
			sr.Close();
			// The values are copied onto this instance rather than replacing it, so existing
			// references to it see the new data.
			SdtAuthenticationGoogleSDT sdt = this;
			sdt.gxTpr_Clientid = deserialized.gxTpr_Clientid;
			sdt.gxTpr_Clientsecret = deserialized.gxTpr_Clientsecret;
			sdt.gxTpr_Siteurl = deserialized.gxTpr_Siteurl;
			sdt.gxTpr_Additionalscope = deserialized.gxTpr_Additionalscope;
		}

		[SoapElement(ElementName="ClientId")]
		[XmlElement(ElementName="ClientId")]
		public string gxTpr_Clientid
		{
			get { 
				return gxTv_SdtAuthenticationGoogleSDT_Clientid; 
			}
			set { 
				gxTv_SdtAuthenticationGoogleSDT_Clientid = value;
			}
		}

		[SoapElement(ElementName="ClientSecret")]
		[XmlElement(ElementName="ClientSecret")]
		public string gxTpr_Clientsecret
		{
			get { 
				return gxTv_SdtAuthenticationGoogleSDT_Clientsecret; 
			}
			set { 
				gxTv_SdtAuthenticationGoogleSDT_Clientsecret = value;
			}
		}

		[SoapElement(ElementName="SiteURL")]
		[XmlElement(ElementName="SiteURL")]
		public string gxTpr_Siteurl
		{
			get { 
				return gxTv_SdtAuthenticationGoogleSDT_Siteurl; 
			}
			set { 
				gxTv_SdtAuthenticationGoogleSDT_Siteurl = value;
			}
		}

		[SoapElement(ElementName="AdditionalScope")]
		[XmlElement(ElementName="AdditionalScope")]
		public string gxTpr_Additionalscope
		{
			get { 
				return gxTv_SdtAuthenticationGoogleSDT_Additionalscope; 
			}
			set { 
				gxTv_SdtAuthenticationGoogleSDT_Additionalscope = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtAuthenticationGoogleSDT_Clientid = "";
			gxTv_SdtAuthenticationGoogleSDT_Clientsecret = "";
			gxTv_SdtAuthenticationGoogleSDT_Siteurl = "";
			gxTv_SdtAuthenticationGoogleSDT_Additionalscope = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Returns a positive code on success and a negative one on failure; when the current
		/// element is simple the fields stay untouched and 1 is returned.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short RETURN_CODE = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_CODE = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading until the reader comes back to a node named like the opening tag
				// whose node type is not 1, or until a read or an unknown element makes
				// RETURN_CODE zero or negative.
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_CODE > 0 ) )
				{
					readOk = 0;
					// These checks run one after another in the same pass, so after a Read moves
					// to the next element the following check can take that element too; for
					// example, ClientId then ClientSecret can both be read in one pass.
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "ClientId") )
					{
						gxTv_SdtAuthenticationGoogleSDT_Clientid = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "ClientSecret") )
					{
						gxTv_SdtAuthenticationGoogleSDT_Clientsecret = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "SiteURL") )
					{
						gxTv_SdtAuthenticationGoogleSDT_Siteurl = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "AdditionalScope") )
					{
						gxTv_SdtAuthenticationGoogleSDT_Additionalscope = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no known element matched in this pass, the raw XML is logged and the
					// code becomes minus the pass count; for example, a failure on the third pass
					// returns -3 and ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						RETURN_CODE = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_CODE ;
		}

		public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// sIncludeState is not read here; an empty name or namespace falls back to
		/// AuthenticationGoogleSDT and jalnora.security.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ((string.IsNullOrEmpty(StringUtil.RTrim( sName)))){

				sName="AuthenticationGoogleSDT";
;
			}

			if ((string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))){

				sNameSpace="jalnora.security";
;
			}

			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] gets no xmlns
			// attribute; the marker is removed and the rest is kept for the checks below.
			if ((StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]")!=0))
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			oWriter.WriteElement("ClientId", StringUtil.RTrim( gxTv_SdtAuthenticationGoogleSDT_Clientid));

			// After each child element, an xmlns attribute for jalnora.security is written
			// whenever the namespace in effect differs from it.
			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientSecret", StringUtil.RTrim( gxTv_SdtAuthenticationGoogleSDT_Clientsecret));

			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SiteURL", StringUtil.RTrim( gxTv_SdtAuthenticationGoogleSDT_Siteurl));

			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AdditionalScope", StringUtil.RTrim( gxTv_SdtAuthenticationGoogleSDT_Additionalscope));

			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not used; all four fields are added as they are, without trimming.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ClientId", gxTv_SdtAuthenticationGoogleSDT_Clientid, false);

			AddObjectProperty("ClientSecret", gxTv_SdtAuthenticationGoogleSDT_Clientsecret, false);

			AddObjectProperty("SiteURL", gxTv_SdtAuthenticationGoogleSDT_Siteurl, false);

			AddObjectProperty("AdditionalScope", gxTv_SdtAuthenticationGoogleSDT_Additionalscope, false);
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtAuthenticationGoogleSDT_Clientid;
		protected string gxTv_SdtAuthenticationGoogleSDT_Clientsecret;
		protected string sTagName;
		protected string gxTv_SdtAuthenticationGoogleSDT_Siteurl;
		protected string gxTv_SdtAuthenticationGoogleSDT_Additionalscope;
		#region Claim
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Exposes the wrapped SDT as a data contract named AuthenticationGoogleSDT with a fixed member
	/// order of 0 to 3.
	/// </summary>
	[DataContract(Name="AuthenticationGoogleSDT", Namespace="jalnora.security")]
	public class SdtAuthenticationGoogleSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationGoogleSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationGoogleSDT_RESTInterface() : base()
		{
		}

		public SdtAuthenticationGoogleSDT_RESTInterface( SdtAuthenticationGoogleSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="ClientId", Order=0)]
		public  string gxTpr_Clientid
		{
			get { 
				// ClientId and ClientSecret are right-trimmed when read through this wrapper;
				// SiteURL and AdditionalScope are returned unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Clientid);
			}
			set { 
				sdt.gxTpr_Clientid = value;
			}
		}

		[DataMember(Name="ClientSecret", Order=1)]
		public  string gxTpr_Clientsecret
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientsecret);
			}
			set { 
				sdt.gxTpr_Clientsecret = value;
			}
		}

		[DataMember(Name="SiteURL", Order=2)]
		public  string gxTpr_Siteurl
		{
			get { 
				return sdt.gxTpr_Siteurl;
			}
			set { 
				sdt.gxTpr_Siteurl = value;
			}
		}

		[DataMember(Name="AdditionalScope", Order=3)]
		public  string gxTpr_Additionalscope
		{
			get { 
				return sdt.gxTpr_Additionalscope;
			}
			set { 
				sdt.gxTpr_Additionalscope = value;
			}
		}

		#endregion

		/// <summary>
		/// Casts the base class's Sdt to this type; each property above reads and writes through
		/// it.
		/// </summary>
		public SdtAuthenticationGoogleSDT sdt
		{
			get { 
				return (SdtAuthenticationGoogleSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract deserializer sets members, so the property setters find an
		/// object to write into instead of null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationGoogleSDT() ;
			}
		}
	}
	#endregion
}
