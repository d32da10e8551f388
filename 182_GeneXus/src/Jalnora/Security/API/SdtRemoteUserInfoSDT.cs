// Written from its callers (110 GAMRemoteUserInfo.cs, 182 gamexternalauthenticationinput.6.cs, 182 gamexternalauthenticationinput.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RemoteUserInfoSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RemoteUserInfoSDT" )]
	[Serializable]
	public class SdtRemoteUserInfoSDT : GxUserType
	{
		public SdtRemoteUserInfoSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRemoteUserInfoSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("address", gxTv_SdtRemoteUserInfoSDT_Address, false);
			AddObjectProperty("Attributes", gxTv_SdtRemoteUserInfoSDT_Attributes, false);
			AddObjectProperty("birthday", gxTv_SdtRemoteUserInfoSDT_Birthday, false);
			AddObjectProperty("city", gxTv_SdtRemoteUserInfoSDT_City, false);
			AddObjectProperty("CustomInfo", gxTv_SdtRemoteUserInfoSDT_Custominfo, false);
			AddObjectProperty("email", gxTv_SdtRemoteUserInfoSDT_Email, false);
			AddObjectProperty("external_id", gxTv_SdtRemoteUserInfoSDT_External_id, false);
			AddObjectProperty("first_name", gxTv_SdtRemoteUserInfoSDT_First_name, false);
			AddObjectProperty("gender", gxTv_SdtRemoteUserInfoSDT_Gender, false);
			AddObjectProperty("guid", gxTv_SdtRemoteUserInfoSDT_Guid, false);
			AddObjectProperty("language", gxTv_SdtRemoteUserInfoSDT_Language, false);
			AddObjectProperty("last_name", gxTv_SdtRemoteUserInfoSDT_Last_name, false);
			AddObjectProperty("phone", gxTv_SdtRemoteUserInfoSDT_Phone, false);
			AddObjectProperty("post_code", gxTv_SdtRemoteUserInfoSDT_Post_code, false);
			AddObjectProperty("Roles", gxTv_SdtRemoteUserInfoSDT_Roles, false);
			AddObjectProperty("state", gxTv_SdtRemoteUserInfoSDT_State, false);
			AddObjectProperty("timezone", gxTv_SdtRemoteUserInfoSDT_Timezone, false);
			AddObjectProperty("url_image", gxTv_SdtRemoteUserInfoSDT_Url_image, false);
			AddObjectProperty("url_profile", gxTv_SdtRemoteUserInfoSDT_Url_profile, false);
			AddObjectProperty("username", gxTv_SdtRemoteUserInfoSDT_Username, false);
			AddObjectProperty("verified_email", gxTv_SdtRemoteUserInfoSDT_Verified_email, false);
		}

		[SoapElement(ElementName = "address" )]
		[XmlElement(ElementName = "address"   )]
		public string gxTpr_Address
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Address ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Address = value;
				SetDirty("Address");
			}
		}

		[SoapElement(ElementName = "Attributes" )]
		[XmlElement(ElementName = "Attributes"   )]
		public GXBaseCollection<SdtUserAttributeSDT> gxTpr_Attributes
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Attributes ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Attributes = value;
				SetDirty("Attributes");
			}
		}

		[SoapElement(ElementName = "birthday" )]
		[XmlElement(ElementName = "birthday"   )]
		public DateTime gxTpr_Birthday
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Birthday ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Birthday = value;
				SetDirty("Birthday");
			}
		}

		[SoapElement(ElementName = "city" )]
		[XmlElement(ElementName = "city"   )]
		public string gxTpr_City
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_City ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_City = value;
				SetDirty("City");
			}
		}

		[SoapElement(ElementName = "CustomInfo" )]
		[XmlElement(ElementName = "CustomInfo"   )]
		public string gxTpr_Custominfo
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Custominfo ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Custominfo = value;
				SetDirty("Custominfo");
			}
		}

		[SoapElement(ElementName = "email" )]
		[XmlElement(ElementName = "email"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Email ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "external_id" )]
		[XmlElement(ElementName = "external_id"   )]
		public string gxTpr_External_id
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_External_id ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_External_id = value;
				SetDirty("External_id");
			}
		}

		[SoapElement(ElementName = "first_name" )]
		[XmlElement(ElementName = "first_name"   )]
		public string gxTpr_First_name
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_First_name ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_First_name = value;
				SetDirty("First_name");
			}
		}

		[SoapElement(ElementName = "gender" )]
		[XmlElement(ElementName = "gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Gender ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Gender = value;
				SetDirty("Gender");
			}
		}

		[SoapElement(ElementName = "guid" )]
		[XmlElement(ElementName = "guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Guid ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "language" )]
		[XmlElement(ElementName = "language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Language ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "last_name" )]
		[XmlElement(ElementName = "last_name"   )]
		public string gxTpr_Last_name
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Last_name ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Last_name = value;
				SetDirty("Last_name");
			}
		}

		[SoapElement(ElementName = "phone" )]
		[XmlElement(ElementName = "phone"   )]
		public string gxTpr_Phone
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Phone ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Phone = value;
				SetDirty("Phone");
			}
		}

		[SoapElement(ElementName = "post_code" )]
		[XmlElement(ElementName = "post_code"   )]
		public string gxTpr_Post_code
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Post_code ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Post_code = value;
				SetDirty("Post_code");
			}
		}

		[SoapElement(ElementName = "Roles" )]
		[XmlElement(ElementName = "Roles"   )]
		public GxSimpleCollection<string> gxTpr_Roles
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Roles ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Roles = value;
				SetDirty("Roles");
			}
		}

		[SoapElement(ElementName = "state" )]
		[XmlElement(ElementName = "state"   )]
		public string gxTpr_State
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_State ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_State = value;
				SetDirty("State");
			}
		}

		[SoapElement(ElementName = "timezone" )]
		[XmlElement(ElementName = "timezone"   )]
		public string gxTpr_Timezone
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Timezone ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Timezone = value;
				SetDirty("Timezone");
			}
		}

		[SoapElement(ElementName = "url_image" )]
		[XmlElement(ElementName = "url_image"   )]
		public string gxTpr_Url_image
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Url_image ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Url_image = value;
				SetDirty("Url_image");
			}
		}

		[SoapElement(ElementName = "url_profile" )]
		[XmlElement(ElementName = "url_profile"   )]
		public string gxTpr_Url_profile
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Url_profile ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Url_profile = value;
				SetDirty("Url_profile");
			}
		}

		[SoapElement(ElementName = "username" )]
		[XmlElement(ElementName = "username"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Username ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "verified_email" )]
		[XmlElement(ElementName = "verified_email"   )]
		public bool gxTpr_Verified_email
		{
			get {
				return gxTv_SdtRemoteUserInfoSDT_Verified_email ;
			}
			set {
				gxTv_SdtRemoteUserInfoSDT_Verified_email = value;
				SetDirty("Verified_email");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRemoteUserInfoSDT_Address = "";
			gxTv_SdtRemoteUserInfoSDT_Attributes = new GXBaseCollection<SdtUserAttributeSDT>( context, "UserAttributeSDT", "jalnora.security");
			gxTv_SdtRemoteUserInfoSDT_Birthday = DateTime.MinValue;
			gxTv_SdtRemoteUserInfoSDT_City = "";
			gxTv_SdtRemoteUserInfoSDT_Custominfo = "";
			gxTv_SdtRemoteUserInfoSDT_Email = "";
			gxTv_SdtRemoteUserInfoSDT_External_id = "";
			gxTv_SdtRemoteUserInfoSDT_First_name = "";
			gxTv_SdtRemoteUserInfoSDT_Gender = "";
			gxTv_SdtRemoteUserInfoSDT_Guid = "";
			gxTv_SdtRemoteUserInfoSDT_Language = "";
			gxTv_SdtRemoteUserInfoSDT_Last_name = "";
			gxTv_SdtRemoteUserInfoSDT_Phone = "";
			gxTv_SdtRemoteUserInfoSDT_Post_code = "";
			gxTv_SdtRemoteUserInfoSDT_Roles = new GxSimpleCollection<string>();
			gxTv_SdtRemoteUserInfoSDT_State = "";
			gxTv_SdtRemoteUserInfoSDT_Timezone = "";
			gxTv_SdtRemoteUserInfoSDT_Url_image = "";
			gxTv_SdtRemoteUserInfoSDT_Url_profile = "";
			gxTv_SdtRemoteUserInfoSDT_Username = "";
			gxTv_SdtRemoteUserInfoSDT_Verified_email = false;
		}

		protected string gxTv_SdtRemoteUserInfoSDT_Address ;
		protected GXBaseCollection<SdtUserAttributeSDT> gxTv_SdtRemoteUserInfoSDT_Attributes ;
		protected DateTime gxTv_SdtRemoteUserInfoSDT_Birthday ;
		protected string gxTv_SdtRemoteUserInfoSDT_City ;
		protected string gxTv_SdtRemoteUserInfoSDT_Custominfo ;
		protected string gxTv_SdtRemoteUserInfoSDT_Email ;
		protected string gxTv_SdtRemoteUserInfoSDT_External_id ;
		protected string gxTv_SdtRemoteUserInfoSDT_First_name ;
		protected string gxTv_SdtRemoteUserInfoSDT_Gender ;
		protected string gxTv_SdtRemoteUserInfoSDT_Guid ;
		protected string gxTv_SdtRemoteUserInfoSDT_Language ;
		protected string gxTv_SdtRemoteUserInfoSDT_Last_name ;
		protected string gxTv_SdtRemoteUserInfoSDT_Phone ;
		protected string gxTv_SdtRemoteUserInfoSDT_Post_code ;
		protected GxSimpleCollection<string> gxTv_SdtRemoteUserInfoSDT_Roles ;
		protected string gxTv_SdtRemoteUserInfoSDT_State ;
		protected string gxTv_SdtRemoteUserInfoSDT_Timezone ;
		protected string gxTv_SdtRemoteUserInfoSDT_Url_image ;
		protected string gxTv_SdtRemoteUserInfoSDT_Url_profile ;
		protected string gxTv_SdtRemoteUserInfoSDT_Username ;
		protected bool gxTv_SdtRemoteUserInfoSDT_Verified_email ;
	}
}
