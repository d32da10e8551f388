// Written from its callers (182's gaminitauthenticationtypeoauth20_apple, _azure, _default, _google, _microsoft and _twitter, which
// fill a new OAuth 2.0 authentication type's roles call settings): the members they set, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationOAuth20RolesSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationOAuth20RolesSDT" )]
	[Serializable]
	public class SdtAuthenticationOAuth20RolesSDT : GxUserType
	{
		public SdtAuthenticationOAuth20RolesSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationOAuth20RolesSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Method", gxTv_SdtAuthenticationOAuth20RolesSDT_Method, false);
			AddObjectProperty("Url", gxTv_SdtAuthenticationOAuth20RolesSDT_Url, false);
			AddObjectProperty("Header_key", gxTv_SdtAuthenticationOAuth20RolesSDT_Header_key, false);
			AddObjectProperty("Header_value", gxTv_SdtAuthenticationOAuth20RolesSDT_Header_value, false);
			AddObjectProperty("Header_authorization_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Header_authorization_include, false);
			AddObjectProperty("Header_userid_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Header_userid_include, false);
			AddObjectProperty("Accesstoken_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_include, false);
			AddObjectProperty("Accesstoken_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_name, false);
			AddObjectProperty("Clientid_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_include, false);
			AddObjectProperty("Clientid_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_name, false);
			AddObjectProperty("Clientsecret_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_include, false);
			AddObjectProperty("Clientsecret_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_name, false);
			AddObjectProperty("Userid_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_include, false);
			AddObjectProperty("Userid_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_name, false);
			AddObjectProperty("Uri_userid_include", gxTv_SdtAuthenticationOAuth20RolesSDT_Uri_userid_include, false);
			AddObjectProperty("Additionalparameters", gxTv_SdtAuthenticationOAuth20RolesSDT_Additionalparameters, false);
			AddObjectProperty("Responseerrordescription_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Responseerrordescription_name, false);
			AddObjectProperty("Responserole_externalid_name", gxTv_SdtAuthenticationOAuth20RolesSDT_Responserole_externalid_name, false);
		}

		[SoapElement(ElementName = "Method" )]
		[XmlElement(ElementName = "Method"   )]
		public string gxTpr_Method
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Method ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Method = value;
				SetDirty("Method");
			}
		}

		[SoapElement(ElementName = "Url" )]
		[XmlElement(ElementName = "Url"   )]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Url ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Url = value;
				SetDirty("Url");
			}
		}

		[SoapElement(ElementName = "Header_key" )]
		[XmlElement(ElementName = "Header_key"   )]
		public string gxTpr_Header_key
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Header_key ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Header_key = value;
				SetDirty("Header_key");
			}
		}

		[SoapElement(ElementName = "Header_value" )]
		[XmlElement(ElementName = "Header_value"   )]
		public string gxTpr_Header_value
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Header_value ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Header_value = value;
				SetDirty("Header_value");
			}
		}

		[SoapElement(ElementName = "Header_authorization_include" )]
		[XmlElement(ElementName = "Header_authorization_include"   )]
		public bool gxTpr_Header_authorization_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Header_authorization_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Header_authorization_include = value;
				SetDirty("Header_authorization_include");
			}
		}

		[SoapElement(ElementName = "Header_userid_include" )]
		[XmlElement(ElementName = "Header_userid_include"   )]
		public bool gxTpr_Header_userid_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Header_userid_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Header_userid_include = value;
				SetDirty("Header_userid_include");
			}
		}

		[SoapElement(ElementName = "Accesstoken_include" )]
		[XmlElement(ElementName = "Accesstoken_include"   )]
		public bool gxTpr_Accesstoken_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_include = value;
				SetDirty("Accesstoken_include");
			}
		}

		[SoapElement(ElementName = "Accesstoken_name" )]
		[XmlElement(ElementName = "Accesstoken_name"   )]
		public string gxTpr_Accesstoken_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_name = value;
				SetDirty("Accesstoken_name");
			}
		}

		[SoapElement(ElementName = "Clientid_include" )]
		[XmlElement(ElementName = "Clientid_include"   )]
		public bool gxTpr_Clientid_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_include = value;
				SetDirty("Clientid_include");
			}
		}

		[SoapElement(ElementName = "Clientid_name" )]
		[XmlElement(ElementName = "Clientid_name"   )]
		public string gxTpr_Clientid_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_name = value;
				SetDirty("Clientid_name");
			}
		}

		[SoapElement(ElementName = "Clientsecret_include" )]
		[XmlElement(ElementName = "Clientsecret_include"   )]
		public bool gxTpr_Clientsecret_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_include = value;
				SetDirty("Clientsecret_include");
			}
		}

		[SoapElement(ElementName = "Clientsecret_name" )]
		[XmlElement(ElementName = "Clientsecret_name"   )]
		public string gxTpr_Clientsecret_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_name = value;
				SetDirty("Clientsecret_name");
			}
		}

		[SoapElement(ElementName = "Userid_include" )]
		[XmlElement(ElementName = "Userid_include"   )]
		public bool gxTpr_Userid_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_include = value;
				SetDirty("Userid_include");
			}
		}

		[SoapElement(ElementName = "Userid_name" )]
		[XmlElement(ElementName = "Userid_name"   )]
		public string gxTpr_Userid_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_name = value;
				SetDirty("Userid_name");
			}
		}

		[SoapElement(ElementName = "Uri_userid_include" )]
		[XmlElement(ElementName = "Uri_userid_include"   )]
		public bool gxTpr_Uri_userid_include
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Uri_userid_include ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Uri_userid_include = value;
				SetDirty("Uri_userid_include");
			}
		}

		[SoapElement(ElementName = "Additionalparameters" )]
		[XmlElement(ElementName = "Additionalparameters"   )]
		public string gxTpr_Additionalparameters
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Additionalparameters ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Additionalparameters = value;
				SetDirty("Additionalparameters");
			}
		}

		[SoapElement(ElementName = "Responseerrordescription_name" )]
		[XmlElement(ElementName = "Responseerrordescription_name"   )]
		public string gxTpr_Responseerrordescription_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Responseerrordescription_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Responseerrordescription_name = value;
				SetDirty("Responseerrordescription_name");
			}
		}

		[SoapElement(ElementName = "Responserole_externalid_name" )]
		[XmlElement(ElementName = "Responserole_externalid_name"   )]
		public string gxTpr_Responserole_externalid_name
		{
			get {
				return gxTv_SdtAuthenticationOAuth20RolesSDT_Responserole_externalid_name ;
			}
			set {
				gxTv_SdtAuthenticationOAuth20RolesSDT_Responserole_externalid_name = value;
				SetDirty("Responserole_externalid_name");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationOAuth20RolesSDT_Method = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Url = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Header_key = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Header_value = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Header_authorization_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Header_userid_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_name = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_name = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_name = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_name = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Uri_userid_include = false;
			gxTv_SdtAuthenticationOAuth20RolesSDT_Additionalparameters = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Responseerrordescription_name = "";
			gxTv_SdtAuthenticationOAuth20RolesSDT_Responserole_externalid_name = "";
		}

		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Method ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Url ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Header_key ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Header_value ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Header_authorization_include ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Header_userid_include ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_include ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Accesstoken_name ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_include ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Clientid_name ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_include ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Clientsecret_name ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_include ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Userid_name ;
		protected bool gxTv_SdtAuthenticationOAuth20RolesSDT_Uri_userid_include ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Additionalparameters ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Responseerrordescription_name ;
		protected string gxTv_SdtAuthenticationOAuth20RolesSDT_Responserole_externalid_name ;
	}
}
