// Written from its callers (110 Jalnora.Security.Objects.cs, 182 AgamApi.3.cs, 182 agamapi.5.cs, 182 authenticationtypeopenidapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeOpenIdSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeOpenIdSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeOpenIdSDT : GxUserType
	{
		public SdtAuthenticationTypeOpenIdSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeOpenIdSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeOpenIdSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeOpenIdSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeOpenIdSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeOpenIdSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeOpenIdSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeOpenIdSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeOpenIdSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeOpenIdSDT_Name, false);
			AddObjectProperty("NeedUserName", gxTv_SdtAuthenticationTypeOpenIdSDT_Needusername, false);
			AddObjectProperty("Oauth20", gxTv_SdtAuthenticationTypeOpenIdSDT_Oauth20, false);
			AddObjectProperty("Openid", gxTv_SdtAuthenticationTypeOpenIdSDT_Openid, false);
			AddObjectProperty("RedirToAuthenticate", gxTv_SdtAuthenticationTypeOpenIdSDT_Redirtoauthenticate, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeOpenIdSDT_Smallimagename, false);
			AddObjectProperty("Twitter", gxTv_SdtAuthenticationTypeOpenIdSDT_Twitter, false);
			AddObjectProperty("Type", gxTv_SdtAuthenticationTypeOpenIdSDT_Type, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeOpenIdSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeOpenIdSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NeedUserName" )]
		[XmlElement(ElementName = "NeedUserName"   )]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Needusername ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Needusername = value;
				SetDirty("Needusername");
			}
		}

		[SoapElement(ElementName = "Oauth20" )]
		[XmlElement(ElementName = "Oauth20"   )]
		public string gxTpr_Oauth20
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Oauth20 ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Oauth20 = value;
				SetDirty("Oauth20");
			}
		}

		[SoapElement(ElementName = "Openid" )]
		[XmlElement(ElementName = "Openid"   )]
		public SdtAuthenticationOpenIdSDT gxTpr_Openid
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Openid ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Openid = value;
				SetDirty("Openid");
			}
		}

		[SoapElement(ElementName = "RedirToAuthenticate" )]
		[XmlElement(ElementName = "RedirToAuthenticate"   )]
		public bool gxTpr_Redirtoauthenticate
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Redirtoauthenticate ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Redirtoauthenticate = value;
				SetDirty("Redirtoauthenticate");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twitter" )]
		[XmlElement(ElementName = "Twitter"   )]
		public string gxTpr_Twitter
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Twitter ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Twitter = value;
				SetDirty("Twitter");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Type ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeOpenIdSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeOpenIdSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeOpenIdSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeOpenIdSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeOpenIdSDT_Description = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeOpenIdSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeOpenIdSDT_Name = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Needusername = false;
			gxTv_SdtAuthenticationTypeOpenIdSDT_Oauth20 = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Openid = new SdtAuthenticationOpenIdSDT(context);
			gxTv_SdtAuthenticationTypeOpenIdSDT_Redirtoauthenticate = false;
			gxTv_SdtAuthenticationTypeOpenIdSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Twitter = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Type = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeOpenIdSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeOpenIdSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeOpenIdSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeOpenIdSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeOpenIdSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Name ;
		protected bool gxTv_SdtAuthenticationTypeOpenIdSDT_Needusername ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Oauth20 ;
		protected SdtAuthenticationOpenIdSDT gxTv_SdtAuthenticationTypeOpenIdSDT_Openid ;
		protected bool gxTv_SdtAuthenticationTypeOpenIdSDT_Redirtoauthenticate ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Twitter ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Type ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeOpenIdSDT_Userupdated ;
	}
}
