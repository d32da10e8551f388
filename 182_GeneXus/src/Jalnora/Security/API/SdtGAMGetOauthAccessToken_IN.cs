// Written from its callers (182 repositorygetoauthaccesstoken.cs, 182 gamgxoauthauthentication.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGetOauthAccessToken.IN" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGetOauthAccessToken.IN" )]
	[Serializable]
	public class SdtGAMGetOauthAccessToken_IN : GxUserType
	{
		public SdtGAMGetOauthAccessToken_IN( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGetOauthAccessToken_IN( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Authenticationtype", gxTv_SdtGAMGetOauthAccessToken_IN_Authenticationtype, false);
			AddObjectProperty("Login2steps", gxTv_SdtGAMGetOauthAccessToken_IN_Login2steps, false);
			AddObjectProperty("Notusewebsession", gxTv_SdtGAMGetOauthAccessToken_IN_Notusewebsession, false);
			AddObjectProperty("Oauthtype", gxTv_SdtGAMGetOauthAccessToken_IN_Oauthtype, false);
			AddObjectProperty("Repositoryssorest", gxTv_SdtGAMGetOauthAccessToken_IN_Repositoryssorest, false);
			AddObjectProperty("Scope", gxTv_SdtGAMGetOauthAccessToken_IN_Scope, false);
			AddObjectProperty("Sessiontype", gxTv_SdtGAMGetOauthAccessToken_IN_Sessiontype, false);
			AddObjectProperty("Username", gxTv_SdtGAMGetOauthAccessToken_IN_Username, false);
			AddObjectProperty("Userpassword", gxTv_SdtGAMGetOauthAccessToken_IN_Userpassword, false);
		}

		[SoapElement(ElementName = "Authenticationtype" )]
		[XmlElement(ElementName = "Authenticationtype"   )]
		public string gxTpr_Authenticationtype
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Authenticationtype ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Authenticationtype = value;
				SetDirty("Authenticationtype");
			}
		}

		[SoapElement(ElementName = "Login2steps" )]
		[XmlElement(ElementName = "Login2steps"   )]
		public bool gxTpr_Login2steps
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Login2steps ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Login2steps = value;
				SetDirty("Login2steps");
			}
		}

		[SoapElement(ElementName = "Notusewebsession" )]
		[XmlElement(ElementName = "Notusewebsession"   )]
		public bool gxTpr_Notusewebsession
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Notusewebsession ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Notusewebsession = value;
				SetDirty("Notusewebsession");
			}
		}

		[SoapElement(ElementName = "Oauthtype" )]
		[XmlElement(ElementName = "Oauthtype"   )]
		public string gxTpr_Oauthtype
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Oauthtype ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Oauthtype = value;
				SetDirty("Oauthtype");
			}
		}

		[SoapElement(ElementName = "Repositoryssorest" )]
		[XmlElement(ElementName = "Repositoryssorest"   )]
		public string gxTpr_Repositoryssorest
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Repositoryssorest ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Repositoryssorest = value;
				SetDirty("Repositoryssorest");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Scope ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Sessiontype" )]
		[XmlElement(ElementName = "Sessiontype"   )]
		public int gxTpr_Sessiontype
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Sessiontype ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Sessiontype = value;
				SetDirty("Sessiontype");
			}
		}

		[SoapElement(ElementName = "Username" )]
		[XmlElement(ElementName = "Username"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Username ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "Userpassword" )]
		[XmlElement(ElementName = "Userpassword"   )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtGAMGetOauthAccessToken_IN_Userpassword ;
			}
			set {
				gxTv_SdtGAMGetOauthAccessToken_IN_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGetOauthAccessToken_IN_Authenticationtype = "";
			gxTv_SdtGAMGetOauthAccessToken_IN_Login2steps = false;
			gxTv_SdtGAMGetOauthAccessToken_IN_Notusewebsession = false;
			gxTv_SdtGAMGetOauthAccessToken_IN_Oauthtype = "";
			gxTv_SdtGAMGetOauthAccessToken_IN_Repositoryssorest = "";
			gxTv_SdtGAMGetOauthAccessToken_IN_Scope = "";
			gxTv_SdtGAMGetOauthAccessToken_IN_Sessiontype = 0;
			gxTv_SdtGAMGetOauthAccessToken_IN_Username = "";
			gxTv_SdtGAMGetOauthAccessToken_IN_Userpassword = "";
		}

		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Authenticationtype ;
		protected bool gxTv_SdtGAMGetOauthAccessToken_IN_Login2steps ;
		protected bool gxTv_SdtGAMGetOauthAccessToken_IN_Notusewebsession ;
		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Oauthtype ;
		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Repositoryssorest ;
		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Scope ;
		protected int gxTv_SdtGAMGetOauthAccessToken_IN_Sessiontype ;
		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Username ;
		protected string gxTv_SdtGAMGetOauthAccessToken_IN_Userpassword ;
	}
}
