// Written from its callers (110 GAMSecurityProvider.cs, 182 agamapi.5.cs, 182 gamcheckaccesstoken.cs, 182 gamcheckaccesstokenprm.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "OAuthAccessTokenSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "OAuthAccessTokenSDT" )]
	[Serializable]
	public class SdtOAuthAccessTokenSDT : GxUserType
	{
		public SdtOAuthAccessTokenSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtOAuthAccessTokenSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationClientId", gxTv_SdtOAuthAccessTokenSDT_Applicationclientid, false);
			AddObjectProperty("Created", gxTv_SdtOAuthAccessTokenSDT_Created, false);
			AddObjectProperty("Expires", gxTv_SdtOAuthAccessTokenSDT_Expires, false);
			AddObjectProperty("RefreshToken", gxTv_SdtOAuthAccessTokenSDT_Refreshtoken, false);
			AddObjectProperty("Revoked", gxTv_SdtOAuthAccessTokenSDT_Revoked, false);
			AddObjectProperty("Scope", gxTv_SdtOAuthAccessTokenSDT_Scope, false);
			AddObjectProperty("Token", gxTv_SdtOAuthAccessTokenSDT_Token, false);
			AddObjectProperty("UserFirstName", gxTv_SdtOAuthAccessTokenSDT_Userfirstname, false);
			AddObjectProperty("UserGUID", gxTv_SdtOAuthAccessTokenSDT_Userguid, false);
			AddObjectProperty("UserLastName", gxTv_SdtOAuthAccessTokenSDT_Userlastname, false);
			AddObjectProperty("UserLogin", gxTv_SdtOAuthAccessTokenSDT_Userlogin, false);
			AddObjectProperty("UserName", gxTv_SdtOAuthAccessTokenSDT_Username, false);
		}

		[SoapElement(ElementName = "ApplicationClientId" )]
		[XmlElement(ElementName = "ApplicationClientId"   )]
		public string gxTpr_Applicationclientid
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Applicationclientid ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Applicationclientid = value;
				SetDirty("Applicationclientid");
			}
		}

		[SoapElement(ElementName = "Created" )]
		[XmlElement(ElementName = "Created"   )]
		public DateTime gxTpr_Created
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Created ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Created = value;
				SetDirty("Created");
			}
		}

		[SoapElement(ElementName = "Expires" )]
		[XmlElement(ElementName = "Expires"   )]
		public DateTime gxTpr_Expires
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Expires ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Expires = value;
				SetDirty("Expires");
			}
		}

		[SoapElement(ElementName = "RefreshToken" )]
		[XmlElement(ElementName = "RefreshToken"   )]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Refreshtoken ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Refreshtoken = value;
				SetDirty("Refreshtoken");
			}
		}

		[SoapElement(ElementName = "Revoked" )]
		[XmlElement(ElementName = "Revoked"   )]
		public DateTime gxTpr_Revoked
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Revoked ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Revoked = value;
				SetDirty("Revoked");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Scope ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Token ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "UserFirstName" )]
		[XmlElement(ElementName = "UserFirstName"   )]
		public string gxTpr_Userfirstname
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Userfirstname ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Userfirstname = value;
				SetDirty("Userfirstname");
			}
		}

		[SoapElement(ElementName = "UserGUID" )]
		[XmlElement(ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Userguid ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "UserLastName" )]
		[XmlElement(ElementName = "UserLastName"   )]
		public string gxTpr_Userlastname
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Userlastname ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Userlastname = value;
				SetDirty("Userlastname");
			}
		}

		[SoapElement(ElementName = "UserLogin" )]
		[XmlElement(ElementName = "UserLogin"   )]
		public string gxTpr_Userlogin
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Userlogin ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Userlogin = value;
				SetDirty("Userlogin");
			}
		}

		[SoapElement(ElementName = "UserName" )]
		[XmlElement(ElementName = "UserName"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtOAuthAccessTokenSDT_Username ;
			}
			set {
				gxTv_SdtOAuthAccessTokenSDT_Username = value;
				SetDirty("Username");
			}
		}

		public void initialize( )
		{
			gxTv_SdtOAuthAccessTokenSDT_Applicationclientid = "";
			gxTv_SdtOAuthAccessTokenSDT_Created = DateTime.MinValue;
			gxTv_SdtOAuthAccessTokenSDT_Expires = DateTime.MinValue;
			gxTv_SdtOAuthAccessTokenSDT_Refreshtoken = "";
			gxTv_SdtOAuthAccessTokenSDT_Revoked = DateTime.MinValue;
			gxTv_SdtOAuthAccessTokenSDT_Scope = "";
			gxTv_SdtOAuthAccessTokenSDT_Token = "";
			gxTv_SdtOAuthAccessTokenSDT_Userfirstname = "";
			gxTv_SdtOAuthAccessTokenSDT_Userguid = "";
			gxTv_SdtOAuthAccessTokenSDT_Userlastname = "";
			gxTv_SdtOAuthAccessTokenSDT_Userlogin = "";
			gxTv_SdtOAuthAccessTokenSDT_Username = "";
		}

		protected string gxTv_SdtOAuthAccessTokenSDT_Applicationclientid ;
		protected DateTime gxTv_SdtOAuthAccessTokenSDT_Created ;
		protected DateTime gxTv_SdtOAuthAccessTokenSDT_Expires ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Refreshtoken ;
		protected DateTime gxTv_SdtOAuthAccessTokenSDT_Revoked ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Scope ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Token ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Userfirstname ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Userguid ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Userlastname ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Userlogin ;
		protected string gxTv_SdtOAuthAccessTokenSDT_Username ;
	}
}
