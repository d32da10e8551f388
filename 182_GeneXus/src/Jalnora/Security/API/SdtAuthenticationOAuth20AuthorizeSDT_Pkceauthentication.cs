// Written from its callers (182's gaminitauthenticationtypeoauth20_apple, _azure, _default, _google, _microsoft and _twitter, which
// fill a new OAuth 2.0 authentication type's PKCE (authorize step: the challenge method and length) settings): the members they set, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationOAuth20AuthorizeSDT.Pkceauthentication" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationOAuth20AuthorizeSDT.Pkceauthentication" )]
	[Serializable]
	public class SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication : GxUserType
	{
		public SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Enable", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Enable, false);
			AddObjectProperty("Method", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Method, false);
			AddObjectProperty("Lenghtchallenge", gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Lenghtchallenge, false);
		}

		[SoapElement(ElementName = "Enable" )]
		[XmlElement(ElementName = "Enable"   )]
		public bool gxTpr_Enable
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Enable ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Enable = value;
				SetDirty("Enable");
			}
		}

		[SoapElement(ElementName = "Method" )]
		[XmlElement(ElementName = "Method"   )]
		public string gxTpr_Method
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Method ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Method = value;
				SetDirty("Method");
			}
		}

		[SoapElement(ElementName = "Lenghtchallenge" )]
		[XmlElement(ElementName = "Lenghtchallenge"   )]
		public short gxTpr_Lenghtchallenge
		{
			get {
				return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Lenghtchallenge ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Lenghtchallenge = value;
				SetDirty("Lenghtchallenge");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Enable = false;
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Method = "";
			gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Lenghtchallenge = 0;
		}

		protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Enable ;
		protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Method ;
		protected short gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication_Lenghtchallenge ;
	}
}
