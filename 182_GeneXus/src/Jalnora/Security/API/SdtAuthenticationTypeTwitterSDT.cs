// Written from its callers (110 Jalnora.Security.Objects.cs, 182 AgamApi.3.cs, 182 authenticationtypetwitterapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeTwitterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeTwitterSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeTwitterSDT : GxUserType
	{
		public SdtAuthenticationTypeTwitterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeTwitterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeTwitterSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeTwitterSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeTwitterSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeTwitterSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeTwitterSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeTwitterSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeTwitterSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeTwitterSDT_Name, false);
			AddObjectProperty("NeedUserName", gxTv_SdtAuthenticationTypeTwitterSDT_Needusername, false);
			AddObjectProperty("Oauth20", gxTv_SdtAuthenticationTypeTwitterSDT_Oauth20, false);
			AddObjectProperty("Openid", gxTv_SdtAuthenticationTypeTwitterSDT_Openid, false);
			AddObjectProperty("RedirToAuthenticate", gxTv_SdtAuthenticationTypeTwitterSDT_Redirtoauthenticate, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeTwitterSDT_Smallimagename, false);
			AddObjectProperty("Twitter", gxTv_SdtAuthenticationTypeTwitterSDT_Twitter, false);
			AddObjectProperty("Type", gxTv_SdtAuthenticationTypeTwitterSDT_Type, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeTwitterSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeTwitterSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NeedUserName" )]
		[XmlElement(ElementName = "NeedUserName"   )]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Needusername ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Needusername = value;
				SetDirty("Needusername");
			}
		}

		[SoapElement(ElementName = "Oauth20" )]
		[XmlElement(ElementName = "Oauth20"   )]
		public string gxTpr_Oauth20
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Oauth20 ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Oauth20 = value;
				SetDirty("Oauth20");
			}
		}

		[SoapElement(ElementName = "Openid" )]
		[XmlElement(ElementName = "Openid"   )]
		public string gxTpr_Openid
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Openid ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Openid = value;
				SetDirty("Openid");
			}
		}

		[SoapElement(ElementName = "RedirToAuthenticate" )]
		[XmlElement(ElementName = "RedirToAuthenticate"   )]
		public bool gxTpr_Redirtoauthenticate
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Redirtoauthenticate ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Redirtoauthenticate = value;
				SetDirty("Redirtoauthenticate");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twitter" )]
		[XmlElement(ElementName = "Twitter"   )]
		public SdtAuthenticationTwitterSDT gxTpr_Twitter
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Twitter ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Twitter = value;
				SetDirty("Twitter");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Type ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeTwitterSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeTwitterSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeTwitterSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeTwitterSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeTwitterSDT_Description = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtAuthenticationTypeTwitterSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeTwitterSDT_Name = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Needusername = false;
			gxTv_SdtAuthenticationTypeTwitterSDT_Oauth20 = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Openid = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Redirtoauthenticate = false;
			gxTv_SdtAuthenticationTypeTwitterSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Twitter = new SdtAuthenticationTwitterSDT(context);
			gxTv_SdtAuthenticationTypeTwitterSDT_Type = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeTwitterSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeTwitterSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeTwitterSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeTwitterSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeTwitterSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Name ;
		protected bool gxTv_SdtAuthenticationTypeTwitterSDT_Needusername ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Oauth20 ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Openid ;
		protected bool gxTv_SdtAuthenticationTypeTwitterSDT_Redirtoauthenticate ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Smallimagename ;
		protected SdtAuthenticationTwitterSDT gxTv_SdtAuthenticationTypeTwitterSDT_Twitter ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Type ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeTwitterSDT_Userupdated ;
	}
}
