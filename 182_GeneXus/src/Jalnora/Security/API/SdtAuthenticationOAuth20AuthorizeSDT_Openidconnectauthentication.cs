// Written from its callers (182's gaminitauthenticationtypeoauth20_apple, _azure, _default, _google, _microsoft and _twitter, which
// fill a new OAuth 2.0 authentication type's OpenID Connect (authorize step) settings): the members they set, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationOAuth20AuthorizeSDT.Openidconnectauthentication" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationOAuth20AuthorizeSDT.Openidconnectauthentication" )]
	[Serializable]
	public class SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication : GxUserType
	{
		public SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Enable", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Enable, false);
			AddObjectProperty("Usediscoveryurl", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Usediscoveryurl, false);
			AddObjectProperty("Discoveryurl", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Discoveryurl, false);
			AddObjectProperty("Issuerurl", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Issuerurl, false);
			AddObjectProperty("Valididtoken", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Valididtoken, false);
			AddObjectProperty("Certificatepathfilename", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Certificatepathfilename, false);
		}

		[SoapElement(ElementName = "Enable" )]
		[XmlElement(ElementName = "Enable"   )]
		public bool gxTpr_Enable
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Enable ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Enable = value;
				SetDirty("Enable");
			}
		}

		[SoapElement(ElementName = "Usediscoveryurl" )]
		[XmlElement(ElementName = "Usediscoveryurl"   )]
		public bool gxTpr_Usediscoveryurl
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Usediscoveryurl ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Usediscoveryurl = value;
				SetDirty("Usediscoveryurl");
			}
		}

		[SoapElement(ElementName = "Discoveryurl" )]
		[XmlElement(ElementName = "Discoveryurl"   )]
		public string gxTpr_Discoveryurl
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Discoveryurl ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Discoveryurl = value;
				SetDirty("Discoveryurl");
			}
		}

		[SoapElement(ElementName = "Issuerurl" )]
		[XmlElement(ElementName = "Issuerurl"   )]
		public string gxTpr_Issuerurl
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Issuerurl ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Issuerurl = value;
				SetDirty("Issuerurl");
			}
		}

		[SoapElement(ElementName = "Valididtoken" )]
		[XmlElement(ElementName = "Valididtoken"   )]
		public bool gxTpr_Valididtoken
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Valididtoken ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Valididtoken = value;
				SetDirty("Valididtoken");
			}
		}

		[SoapElement(ElementName = "Certificatepathfilename" )]
		[XmlElement(ElementName = "Certificatepathfilename"   )]
		public string gxTpr_Certificatepathfilename
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Certificatepathfilename ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Certificatepathfilename = value;
				SetDirty("Certificatepathfilename");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Enable = false;
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Usediscoveryurl = false;
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Discoveryurl = "";
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Issuerurl = "";
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Valididtoken = false;
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Certificatepathfilename = "";
		}

		protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Enable ;
		protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Usediscoveryurl ;
		protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Discoveryurl ;
		protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Issuerurl ;
		protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Valididtoken ;
		protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication_Certificatepathfilename ;
	}
}
