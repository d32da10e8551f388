// Written from its callers (110 GAMAuthenticationTypeGoogle.cs, 182 AgamApi.3.cs, 182 authenticationtypegoogleapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeGoogleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeGoogleSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeGoogleSDT : GxUserType
	{
		public SdtAuthenticationTypeGoogleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeGoogleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeGoogleSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeGoogleSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeGoogleSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeGoogleSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeGoogleSDT_Descriptions, false);
			AddObjectProperty("Google", gxTv_SdtAuthenticationTypeGoogleSDT_Google, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeGoogleSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeGoogleSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeGoogleSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeGoogleSDT_Smallimagename, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeGoogleSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeGoogleSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Google" )]
		[XmlElement(ElementName = "Google"   )]
		public SdtAuthenticationGoogleSDT gxTpr_Google
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Google ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Google = value;
				SetDirty("Google");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeGoogleSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGoogleSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeGoogleSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeGoogleSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeGoogleSDT_Description = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeGoogleSDT_Google = new SdtAuthenticationGoogleSDT(context);
			gxTv_SdtAuthenticationTypeGoogleSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeGoogleSDT_Name = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeGoogleSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeGoogleSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeGoogleSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeGoogleSDT_Descriptions ;
		protected SdtAuthenticationGoogleSDT gxTv_SdtAuthenticationTypeGoogleSDT_Google ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeGoogleSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeGoogleSDT_Userupdated ;
	}
}
