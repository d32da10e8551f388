// Written from its callers (492 GAMOAuth20BuildResponseUserInfo.cs, which fills it from the session's user, roles and
// properties; 770 GAMOauth20GetUserInfo_internal.cs, 182 GAMExternalAuthenticationMiniApp.cs and 327/492
// agamssorestrequesttokenanduserinfo_v20.cs, which send it as the OAuth 2.0 user-info answer): the members they read and
// write, with the types they give them; each goes out in the JSON under its member name in lower case.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Programs.genexussecuritycommon
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Oauth20UserInfoSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Oauth20UserInfoSDT" )]
	[Serializable]
	public class SdtOauth20UserInfoSDT : GxUserType
	{
		public SdtOauth20UserInfoSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtOauth20UserInfoSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("guid", gxTv_SdtOauth20UserInfoSDT_Guid, false);
			AddObjectProperty("username", gxTv_SdtOauth20UserInfoSDT_Username, false);
			AddObjectProperty("email", gxTv_SdtOauth20UserInfoSDT_Email, false);
			AddObjectProperty("verified_email", gxTv_SdtOauth20UserInfoSDT_Verified_email, false);
			AddObjectProperty("first_name", gxTv_SdtOauth20UserInfoSDT_First_name, false);
			AddObjectProperty("last_name", gxTv_SdtOauth20UserInfoSDT_Last_name, false);
			AddObjectProperty("external_id", gxTv_SdtOauth20UserInfoSDT_External_id, false);
			AddObjectProperty("birthday", gxTv_SdtOauth20UserInfoSDT_Birthday, false);
			AddObjectProperty("gender", gxTv_SdtOauth20UserInfoSDT_Gender, false);
			AddObjectProperty("url_image", gxTv_SdtOauth20UserInfoSDT_Url_image, false);
			AddObjectProperty("url_profile", gxTv_SdtOauth20UserInfoSDT_Url_profile, false);
			AddObjectProperty("phone", gxTv_SdtOauth20UserInfoSDT_Phone, false);
			AddObjectProperty("address", gxTv_SdtOauth20UserInfoSDT_Address, false);
			AddObjectProperty("city", gxTv_SdtOauth20UserInfoSDT_City, false);
			AddObjectProperty("state", gxTv_SdtOauth20UserInfoSDT_State, false);
			AddObjectProperty("post_code", gxTv_SdtOauth20UserInfoSDT_Post_code, false);
			AddObjectProperty("language", gxTv_SdtOauth20UserInfoSDT_Language, false);
			AddObjectProperty("timezone", gxTv_SdtOauth20UserInfoSDT_Timezone, false);
			AddObjectProperty("attributes", gxTv_SdtOauth20UserInfoSDT_Attributes, false);
			AddObjectProperty("roles", gxTv_SdtOauth20UserInfoSDT_Roles, false);
			AddObjectProperty("initial_properties", gxTv_SdtOauth20UserInfoSDT_Initial_properties, false);
			AddObjectProperty("application_data", gxTv_SdtOauth20UserInfoSDT_Application_data, false);
			AddObjectProperty("custominfo", gxTv_SdtOauth20UserInfoSDT_Custominfo, false);
		}

		[SoapElement(ElementName = "guid" )]
		[XmlElement(ElementName = "guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Guid ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "username" )]
		[XmlElement(ElementName = "username"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Username ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "email" )]
		[XmlElement(ElementName = "email"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Email ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "verified_email" )]
		[XmlElement(ElementName = "verified_email"   )]
		public bool gxTpr_Verified_email
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Verified_email ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Verified_email = value;
				SetDirty("Verified_email");
			}
		}

		[SoapElement(ElementName = "first_name" )]
		[XmlElement(ElementName = "first_name"   )]
		public string gxTpr_First_name
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_First_name ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_First_name = value;
				SetDirty("First_name");
			}
		}

		[SoapElement(ElementName = "last_name" )]
		[XmlElement(ElementName = "last_name"   )]
		public string gxTpr_Last_name
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Last_name ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Last_name = value;
				SetDirty("Last_name");
			}
		}

		[SoapElement(ElementName = "external_id" )]
		[XmlElement(ElementName = "external_id"   )]
		public string gxTpr_External_id
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_External_id ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_External_id = value;
				SetDirty("External_id");
			}
		}

		[SoapElement(ElementName = "birthday" )]
		[XmlElement(ElementName = "birthday"   )]
		public DateTime gxTpr_Birthday
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Birthday ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Birthday = value;
				SetDirty("Birthday");
			}
		}

		[SoapElement(ElementName = "gender" )]
		[XmlElement(ElementName = "gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Gender ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Gender = value;
				SetDirty("Gender");
			}
		}

		[SoapElement(ElementName = "url_image" )]
		[XmlElement(ElementName = "url_image"   )]
		public string gxTpr_Url_image
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Url_image ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Url_image = value;
				SetDirty("Url_image");
			}
		}

		[SoapElement(ElementName = "url_profile" )]
		[XmlElement(ElementName = "url_profile"   )]
		public string gxTpr_Url_profile
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Url_profile ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Url_profile = value;
				SetDirty("Url_profile");
			}
		}

		[SoapElement(ElementName = "phone" )]
		[XmlElement(ElementName = "phone"   )]
		public string gxTpr_Phone
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Phone ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Phone = value;
				SetDirty("Phone");
			}
		}

		[SoapElement(ElementName = "address" )]
		[XmlElement(ElementName = "address"   )]
		public string gxTpr_Address
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Address ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Address = value;
				SetDirty("Address");
			}
		}

		[SoapElement(ElementName = "city" )]
		[XmlElement(ElementName = "city"   )]
		public string gxTpr_City
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_City ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_City = value;
				SetDirty("City");
			}
		}

		[SoapElement(ElementName = "state" )]
		[XmlElement(ElementName = "state"   )]
		public string gxTpr_State
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_State ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_State = value;
				SetDirty("State");
			}
		}

		[SoapElement(ElementName = "post_code" )]
		[XmlElement(ElementName = "post_code"   )]
		public string gxTpr_Post_code
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Post_code ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Post_code = value;
				SetDirty("Post_code");
			}
		}

		[SoapElement(ElementName = "language" )]
		[XmlElement(ElementName = "language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Language ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "timezone" )]
		[XmlElement(ElementName = "timezone"   )]
		public string gxTpr_Timezone
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Timezone ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Timezone = value;
				SetDirty("Timezone");
			}
		}

		[SoapElement(ElementName = "attributes" )]
		[XmlArray(ElementName = "attributes"  )]
		public IGxCollection gxTpr_Attributes
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Attributes ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Attributes = value;
				SetDirty("Attributes");
			}
		}

		[SoapElement(ElementName = "roles" )]
		[XmlArray(ElementName = "roles"  )]
		public GxSimpleCollection<string> gxTpr_Roles
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Roles ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Roles = value;
				SetDirty("Roles");
			}
		}

		[SoapElement(ElementName = "initial_properties" )]
		[XmlArray(ElementName = "initial_properties"  )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Initial_properties
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Initial_properties ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Initial_properties = value;
				SetDirty("Initial_properties");
			}
		}

		[SoapElement(ElementName = "application_data" )]
		[XmlElement(ElementName = "application_data"   )]
		public string gxTpr_Application_data
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Application_data ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Application_data = value;
				SetDirty("Application_data");
			}
		}

		[SoapElement(ElementName = "custominfo" )]
		[XmlElement(ElementName = "custominfo"   )]
		public string gxTpr_Custominfo
		{
			get {
				return gxTv_SdtOauth20UserInfoSDT_Custominfo ;
			}
			set {
				gxTv_SdtOauth20UserInfoSDT_Custominfo = value;
				SetDirty("Custominfo");
			}
		}

		public void initialize( )
		{
			gxTv_SdtOauth20UserInfoSDT_Guid = "";
			gxTv_SdtOauth20UserInfoSDT_Username = "";
			gxTv_SdtOauth20UserInfoSDT_Email = "";
			gxTv_SdtOauth20UserInfoSDT_Verified_email = false;
			gxTv_SdtOauth20UserInfoSDT_First_name = "";
			gxTv_SdtOauth20UserInfoSDT_Last_name = "";
			gxTv_SdtOauth20UserInfoSDT_External_id = "";
			gxTv_SdtOauth20UserInfoSDT_Birthday = DateTime.MinValue;
			gxTv_SdtOauth20UserInfoSDT_Gender = "";
			gxTv_SdtOauth20UserInfoSDT_Url_image = "";
			gxTv_SdtOauth20UserInfoSDT_Url_profile = "";
			gxTv_SdtOauth20UserInfoSDT_Phone = "";
			gxTv_SdtOauth20UserInfoSDT_Address = "";
			gxTv_SdtOauth20UserInfoSDT_City = "";
			gxTv_SdtOauth20UserInfoSDT_State = "";
			gxTv_SdtOauth20UserInfoSDT_Post_code = "";
			gxTv_SdtOauth20UserInfoSDT_Language = "";
			gxTv_SdtOauth20UserInfoSDT_Timezone = "";
			gxTv_SdtOauth20UserInfoSDT_Attributes = new GxObjectCollection(context, "UserAttributeSDT", "GAM", "SdtUserAttributeSDT", "Jalnora.Security.API");
			gxTv_SdtOauth20UserInfoSDT_Roles = new GxSimpleCollection<string>();
			gxTv_SdtOauth20UserInfoSDT_Initial_properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtOauth20UserInfoSDT_Application_data = "";
			gxTv_SdtOauth20UserInfoSDT_Custominfo = "";
		}

		protected string gxTv_SdtOauth20UserInfoSDT_Guid ;
		protected string gxTv_SdtOauth20UserInfoSDT_Username ;
		protected string gxTv_SdtOauth20UserInfoSDT_Email ;
		protected bool gxTv_SdtOauth20UserInfoSDT_Verified_email ;
		protected string gxTv_SdtOauth20UserInfoSDT_First_name ;
		protected string gxTv_SdtOauth20UserInfoSDT_Last_name ;
		protected string gxTv_SdtOauth20UserInfoSDT_External_id ;
		protected DateTime gxTv_SdtOauth20UserInfoSDT_Birthday ;
		protected string gxTv_SdtOauth20UserInfoSDT_Gender ;
		protected string gxTv_SdtOauth20UserInfoSDT_Url_image ;
		protected string gxTv_SdtOauth20UserInfoSDT_Url_profile ;
		protected string gxTv_SdtOauth20UserInfoSDT_Phone ;
		protected string gxTv_SdtOauth20UserInfoSDT_Address ;
		protected string gxTv_SdtOauth20UserInfoSDT_City ;
		protected string gxTv_SdtOauth20UserInfoSDT_State ;
		protected string gxTv_SdtOauth20UserInfoSDT_Post_code ;
		protected string gxTv_SdtOauth20UserInfoSDT_Language ;
		protected string gxTv_SdtOauth20UserInfoSDT_Timezone ;
		protected IGxCollection gxTv_SdtOauth20UserInfoSDT_Attributes ;
		protected GxSimpleCollection<string> gxTv_SdtOauth20UserInfoSDT_Roles ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtOauth20UserInfoSDT_Initial_properties ;
		protected string gxTv_SdtOauth20UserInfoSDT_Application_data ;
		protected string gxTv_SdtOauth20UserInfoSDT_Custominfo ;
	}
}
