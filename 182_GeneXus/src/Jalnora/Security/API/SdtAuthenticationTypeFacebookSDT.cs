// Written from its callers (110 GAMAuthenticationTypeFacebook.cs, 182 AgamApi.3.cs, 182 authenticationtypefacebookapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeFacebookSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeFacebookSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeFacebookSDT : GxUserType
	{
		public SdtAuthenticationTypeFacebookSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeFacebookSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeFacebookSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeFacebookSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeFacebookSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeFacebookSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeFacebookSDT_Descriptions, false);
			AddObjectProperty("Facebook", gxTv_SdtAuthenticationTypeFacebookSDT_Facebook, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeFacebookSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeFacebookSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeFacebookSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeFacebookSDT_Smallimagename, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeFacebookSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeFacebookSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Facebook" )]
		[XmlElement(ElementName = "Facebook"   )]
		public SdtAuthenticationFacebookSDT gxTpr_Facebook
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Facebook ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Facebook = value;
				SetDirty("Facebook");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeFacebookSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeFacebookSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeFacebookSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeFacebookSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeFacebookSDT_Description = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtAuthenticationTypeFacebookSDT_Facebook = new SdtAuthenticationFacebookSDT(context);
			gxTv_SdtAuthenticationTypeFacebookSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeFacebookSDT_Name = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeFacebookSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeFacebookSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeFacebookSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeFacebookSDT_Descriptions ;
		protected SdtAuthenticationFacebookSDT gxTv_SdtAuthenticationTypeFacebookSDT_Facebook ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeFacebookSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeFacebookSDT_Userupdated ;
	}
}
