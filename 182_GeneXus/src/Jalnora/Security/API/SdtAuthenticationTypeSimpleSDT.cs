// Written from its callers (110 GAMRepository.cs, 110 Jalnora.Security.Objects.cs, 182 AgamApi.3.cs, 182 agamapirepositorygetenabledauthenticationtypesinternal.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeSimpleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeSimpleSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeSimpleSDT : GxUserType
	{
		public SdtAuthenticationTypeSimpleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeSimpleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeSimpleSDT_Bigimagename, false);
			AddObjectProperty("Canusersbedefined", gxTv_SdtAuthenticationTypeSimpleSDT_Canusersbedefined, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeSimpleSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeSimpleSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeSimpleSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeSimpleSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeSimpleSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeSimpleSDT_Isenable, false);
			AddObjectProperty("Isotp", gxTv_SdtAuthenticationTypeSimpleSDT_Isotp, false);
			AddObjectProperty("Istotp", gxTv_SdtAuthenticationTypeSimpleSDT_Istotp, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeSimpleSDT_Name, false);
			AddObjectProperty("NeedUserName", gxTv_SdtAuthenticationTypeSimpleSDT_Needusername, false);
			AddObjectProperty("Needuserpassword", gxTv_SdtAuthenticationTypeSimpleSDT_Needuserpassword, false);
			AddObjectProperty("Oauth20", gxTv_SdtAuthenticationTypeSimpleSDT_Oauth20, false);
			AddObjectProperty("Openid", gxTv_SdtAuthenticationTypeSimpleSDT_Openid, false);
			AddObjectProperty("Properties", gxTv_SdtAuthenticationTypeSimpleSDT_Properties, false);
			AddObjectProperty("RedirToAuthenticate", gxTv_SdtAuthenticationTypeSimpleSDT_Redirtoauthenticate, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeSimpleSDT_Smallimagename, false);
			AddObjectProperty("Twitter", gxTv_SdtAuthenticationTypeSimpleSDT_Twitter, false);
			AddObjectProperty("Twofactorauthentication_authenticationtype", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtype, false);
			AddObjectProperty("Twofactorauthentication_authenticationtypename", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtypename, false);
			AddObjectProperty("Twofactorauthentication_enabled", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_enabled, false);
			AddObjectProperty("Twofactorauthentication_forceforallusers", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_forceforallusers, false);
			AddObjectProperty("Twofactorauthentication_isotp", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_isotp, false);
			AddObjectProperty("Twofactorauthentication_istotp", gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_istotp, false);
			AddObjectProperty("Type", gxTv_SdtAuthenticationTypeSimpleSDT_Type, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeSimpleSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeSimpleSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Canusersbedefined" )]
		[XmlElement(ElementName = "Canusersbedefined"   )]
		public string gxTpr_Canusersbedefined
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Canusersbedefined ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Canusersbedefined = value;
				SetDirty("Canusersbedefined");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Isotp" )]
		[XmlElement(ElementName = "Isotp"   )]
		public string gxTpr_Isotp
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Isotp ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Isotp = value;
				SetDirty("Isotp");
			}
		}

		[SoapElement(ElementName = "Istotp" )]
		[XmlElement(ElementName = "Istotp"   )]
		public string gxTpr_Istotp
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Istotp ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Istotp = value;
				SetDirty("Istotp");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NeedUserName" )]
		[XmlElement(ElementName = "NeedUserName"   )]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Needusername ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Needusername = value;
				SetDirty("Needusername");
			}
		}

		[SoapElement(ElementName = "Needuserpassword" )]
		[XmlElement(ElementName = "Needuserpassword"   )]
		public string gxTpr_Needuserpassword
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Needuserpassword ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Needuserpassword = value;
				SetDirty("Needuserpassword");
			}
		}

		[SoapElement(ElementName = "Oauth20" )]
		[XmlElement(ElementName = "Oauth20"   )]
		public string gxTpr_Oauth20
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Oauth20 ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Oauth20 = value;
				SetDirty("Oauth20");
			}
		}

		[SoapElement(ElementName = "Openid" )]
		[XmlElement(ElementName = "Openid"   )]
		public string gxTpr_Openid
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Openid ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Openid = value;
				SetDirty("Openid");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlElement(ElementName = "Properties"   )]
		public string gxTpr_Properties
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Properties ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "RedirToAuthenticate" )]
		[XmlElement(ElementName = "RedirToAuthenticate"   )]
		public bool gxTpr_Redirtoauthenticate
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Redirtoauthenticate ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Redirtoauthenticate = value;
				SetDirty("Redirtoauthenticate");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twitter" )]
		[XmlElement(ElementName = "Twitter"   )]
		public string gxTpr_Twitter
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twitter ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twitter = value;
				SetDirty("Twitter");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_authenticationtype" )]
		[XmlElement(ElementName = "Twofactorauthentication_authenticationtype"   )]
		public string gxTpr_Twofactorauthentication_authenticationtype
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtype ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtype = value;
				SetDirty("Twofactorauthentication_authenticationtype");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_authenticationtypename" )]
		[XmlElement(ElementName = "Twofactorauthentication_authenticationtypename"   )]
		public string gxTpr_Twofactorauthentication_authenticationtypename
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtypename ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtypename = value;
				SetDirty("Twofactorauthentication_authenticationtypename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_enabled" )]
		[XmlElement(ElementName = "Twofactorauthentication_enabled"   )]
		public string gxTpr_Twofactorauthentication_enabled
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_enabled ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_enabled = value;
				SetDirty("Twofactorauthentication_enabled");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_forceforallusers" )]
		[XmlElement(ElementName = "Twofactorauthentication_forceforallusers"   )]
		public string gxTpr_Twofactorauthentication_forceforallusers
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_forceforallusers ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_forceforallusers = value;
				SetDirty("Twofactorauthentication_forceforallusers");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_isotp" )]
		[XmlElement(ElementName = "Twofactorauthentication_isotp"   )]
		public string gxTpr_Twofactorauthentication_isotp
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_isotp ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_isotp = value;
				SetDirty("Twofactorauthentication_isotp");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication_istotp" )]
		[XmlElement(ElementName = "Twofactorauthentication_istotp"   )]
		public string gxTpr_Twofactorauthentication_istotp
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_istotp ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_istotp = value;
				SetDirty("Twofactorauthentication_istotp");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Type ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeSimpleSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSimpleSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeSimpleSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Canusersbedefined = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeSimpleSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeSimpleSDT_Description = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeSimpleSDT_Isotp = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Istotp = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Name = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Needusername = false;
			gxTv_SdtAuthenticationTypeSimpleSDT_Needuserpassword = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Oauth20 = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Openid = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Properties = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Redirtoauthenticate = false;
			gxTv_SdtAuthenticationTypeSimpleSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twitter = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtype = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtypename = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_enabled = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_forceforallusers = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_isotp = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_istotp = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Type = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeSimpleSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Canusersbedefined ;
		protected DateTime gxTv_SdtAuthenticationTypeSimpleSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeSimpleSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Description ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeSimpleSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Isotp ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Istotp ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Name ;
		protected bool gxTv_SdtAuthenticationTypeSimpleSDT_Needusername ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Needuserpassword ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Oauth20 ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Openid ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Properties ;
		protected bool gxTv_SdtAuthenticationTypeSimpleSDT_Redirtoauthenticate ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twitter ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtype ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_authenticationtypename ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_enabled ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_forceforallusers ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_isotp ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Twofactorauthentication_istotp ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Type ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeSimpleSDT_Userupdated ;
	}
}
