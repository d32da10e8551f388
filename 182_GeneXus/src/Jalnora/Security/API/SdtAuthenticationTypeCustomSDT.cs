// Written from its callers (110 GAMAuthenticationTypeCustom.cs, 182 AgamApi.3.cs, 182 authenticationtypecustomapi.cs, 182 AuthenticationTypeCustomAPI.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeCustomSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeCustomSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeCustomSDT : GxUserType
	{
		public SdtAuthenticationTypeCustomSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeCustomSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeCustomSDT_Bigimagename, false);
			AddObjectProperty("Custom", gxTv_SdtAuthenticationTypeCustomSDT_Custom, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeCustomSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeCustomSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeCustomSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeCustomSDT_Descriptions, false);
			AddObjectProperty("FunctionId", gxTv_SdtAuthenticationTypeCustomSDT_Functionid, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeCustomSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeCustomSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeCustomSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeCustomSDT_Smallimagename, false);
			AddObjectProperty("Twofactorauthentication", gxTv_SdtAuthenticationTypeCustomSDT_Twofactorauthentication, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeCustomSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeCustomSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Custom" )]
		[XmlElement(ElementName = "Custom"   )]
		public SdtAuthenticationCustomSDT gxTpr_Custom
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Custom ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Custom = value;
				SetDirty("Custom");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "FunctionId" )]
		[XmlElement(ElementName = "FunctionId"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication" )]
		[XmlElement(ElementName = "Twofactorauthentication"   )]
		public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Twofactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Twofactorauthentication = value;
				SetDirty("Twofactorauthentication");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeCustomSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeCustomSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeCustomSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Custom = new SdtAuthenticationCustomSDT(context);
			gxTv_SdtAuthenticationTypeCustomSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeCustomSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeCustomSDT_Description = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtAuthenticationTypeCustomSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeCustomSDT_Name = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
			gxTv_SdtAuthenticationTypeCustomSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeCustomSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeCustomSDT_Bigimagename ;
		protected SdtAuthenticationCustomSDT gxTv_SdtAuthenticationTypeCustomSDT_Custom ;
		protected DateTime gxTv_SdtAuthenticationTypeCustomSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeCustomSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeCustomSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Functionid ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeCustomSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Smallimagename ;
		protected SdtTwoFactorAuthenticationSDT gxTv_SdtAuthenticationTypeCustomSDT_Twofactorauthentication ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeCustomSDT_Userupdated ;
	}
}
