// Written from its callers (110 Jalnora.Security.Objects.cs, 182 AgamApi.3.cs, 182 agamapi.5.cs, 182 authenticationtypetrustedapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeTrustedSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeTrustedSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeTrustedSDT : GxUserType
	{
		public SdtAuthenticationTypeTrustedSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeTrustedSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeTrustedSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeTrustedSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeTrustedSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeTrustedSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeTrustedSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeTrustedSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeTrustedSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeTrustedSDT_Name, false);
			AddObjectProperty("NeedUserName", gxTv_SdtAuthenticationTypeTrustedSDT_Needusername, false);
			AddObjectProperty("Oauth20", gxTv_SdtAuthenticationTypeTrustedSDT_Oauth20, false);
			AddObjectProperty("Openid", gxTv_SdtAuthenticationTypeTrustedSDT_Openid, false);
			AddObjectProperty("RedirToAuthenticate", gxTv_SdtAuthenticationTypeTrustedSDT_Redirtoauthenticate, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeTrustedSDT_Smallimagename, false);
			AddObjectProperty("Twitter", gxTv_SdtAuthenticationTypeTrustedSDT_Twitter, false);
			AddObjectProperty("Type", gxTv_SdtAuthenticationTypeTrustedSDT_Type, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeTrustedSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeTrustedSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NeedUserName" )]
		[XmlElement(ElementName = "NeedUserName"   )]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Needusername ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Needusername = value;
				SetDirty("Needusername");
			}
		}

		[SoapElement(ElementName = "Oauth20" )]
		[XmlElement(ElementName = "Oauth20"   )]
		public string gxTpr_Oauth20
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Oauth20 ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Oauth20 = value;
				SetDirty("Oauth20");
			}
		}

		[SoapElement(ElementName = "Openid" )]
		[XmlElement(ElementName = "Openid"   )]
		public string gxTpr_Openid
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Openid ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Openid = value;
				SetDirty("Openid");
			}
		}

		[SoapElement(ElementName = "RedirToAuthenticate" )]
		[XmlElement(ElementName = "RedirToAuthenticate"   )]
		public bool gxTpr_Redirtoauthenticate
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Redirtoauthenticate ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Redirtoauthenticate = value;
				SetDirty("Redirtoauthenticate");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twitter" )]
		[XmlElement(ElementName = "Twitter"   )]
		public string gxTpr_Twitter
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Twitter ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Twitter = value;
				SetDirty("Twitter");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Type ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeTrustedSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTrustedSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeTrustedSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeTrustedSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeTrustedSDT_Description = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeTrustedSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeTrustedSDT_Name = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Needusername = false;
			gxTv_SdtAuthenticationTypeTrustedSDT_Oauth20 = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Openid = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Redirtoauthenticate = false;
			gxTv_SdtAuthenticationTypeTrustedSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Twitter = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Type = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeTrustedSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeTrustedSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeTrustedSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeTrustedSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeTrustedSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Name ;
		protected bool gxTv_SdtAuthenticationTypeTrustedSDT_Needusername ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Oauth20 ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Openid ;
		protected bool gxTv_SdtAuthenticationTypeTrustedSDT_Redirtoauthenticate ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Twitter ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Type ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeTrustedSDT_Userupdated ;
	}
}
