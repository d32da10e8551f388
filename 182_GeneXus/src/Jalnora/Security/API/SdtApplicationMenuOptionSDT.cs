// Written from its callers (110 GAMApplication.cs, 110 GAMApplicationMenu.cs, 110 GAMApplicationMenuOption.cs, 182 AgamApi.3.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationMenuOptionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationMenuOptionSDT" )]
	[Serializable]
	public class SdtApplicationMenuOptionSDT : GxUserType
	{
		public SdtApplicationMenuOptionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationMenuOptionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtApplicationMenuOptionSDT_Applicationid, false);
			AddObjectProperty("DateCreated", gxTv_SdtApplicationMenuOptionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtApplicationMenuOptionSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtApplicationMenuOptionSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtApplicationMenuOptionSDT_Descriptions, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationMenuOptionSDT_Guid, false);
			AddObjectProperty("Icon", gxTv_SdtApplicationMenuOptionSDT_Icon, false);
			AddObjectProperty("Id", gxTv_SdtApplicationMenuOptionSDT_Id, false);
			AddObjectProperty("MenuId", gxTv_SdtApplicationMenuOptionSDT_Menuid, false);
			AddObjectProperty("Name", gxTv_SdtApplicationMenuOptionSDT_Name, false);
			AddObjectProperty("Order", gxTv_SdtApplicationMenuOptionSDT_Order, false);
			AddObjectProperty("PermissionResourceGUID", gxTv_SdtApplicationMenuOptionSDT_Permissionresourceguid, false);
			AddObjectProperty("PermissionResourceParameters", gxTv_SdtApplicationMenuOptionSDT_Permissionresourceparameters, false);
			AddObjectProperty("Properties", gxTv_SdtApplicationMenuOptionSDT_Properties, false);
			AddObjectProperty("RelatedApplicationId", gxTv_SdtApplicationMenuOptionSDT_Relatedapplicationid, false);
			AddObjectProperty("RelatedMenuId", gxTv_SdtApplicationMenuOptionSDT_Relatedmenuid, false);
			AddObjectProperty("RelatedResourceId", gxTv_SdtApplicationMenuOptionSDT_Relatedresourceid, false);
			AddObjectProperty("RelatedResourceParameters", gxTv_SdtApplicationMenuOptionSDT_Relatedresourceparameters, false);
			AddObjectProperty("Resource", gxTv_SdtApplicationMenuOptionSDT_Resource, false);
			AddObjectProperty("ResourceParameters", gxTv_SdtApplicationMenuOptionSDT_Resourceparameters, false);
			AddObjectProperty("SubMenuId", gxTv_SdtApplicationMenuOptionSDT_Submenuid, false);
			AddObjectProperty("Type", gxTv_SdtApplicationMenuOptionSDT_Type, false);
			AddObjectProperty("UserCreated", gxTv_SdtApplicationMenuOptionSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtApplicationMenuOptionSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Applicationid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Datecreated ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Description ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Descriptions ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Icon" )]
		[XmlElement(ElementName = "Icon"   )]
		public string gxTpr_Icon
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Icon ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Icon = value;
				SetDirty("Icon");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Id ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "MenuId" )]
		[XmlElement(ElementName = "MenuId"   )]
		public long gxTpr_Menuid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Menuid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Menuid = value;
				SetDirty("Menuid");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Name ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Order" )]
		[XmlElement(ElementName = "Order"   )]
		public short gxTpr_Order
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Order ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Order = value;
				SetDirty("Order");
			}
		}

		[SoapElement(ElementName = "PermissionResourceGUID" )]
		[XmlElement(ElementName = "PermissionResourceGUID"   )]
		public string gxTpr_Permissionresourceguid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Permissionresourceguid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Permissionresourceguid = value;
				SetDirty("Permissionresourceguid");
			}
		}

		[SoapElement(ElementName = "PermissionResourceParameters" )]
		[XmlElement(ElementName = "PermissionResourceParameters"   )]
		public string gxTpr_Permissionresourceparameters
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Permissionresourceparameters ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Permissionresourceparameters = value;
				SetDirty("Permissionresourceparameters");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Properties ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "RelatedApplicationId" )]
		[XmlElement(ElementName = "RelatedApplicationId"   )]
		public long gxTpr_Relatedapplicationid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Relatedapplicationid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Relatedapplicationid = value;
				SetDirty("Relatedapplicationid");
			}
		}

		[SoapElement(ElementName = "RelatedMenuId" )]
		[XmlElement(ElementName = "RelatedMenuId"   )]
		public long gxTpr_Relatedmenuid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Relatedmenuid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Relatedmenuid = value;
				SetDirty("Relatedmenuid");
			}
		}

		[SoapElement(ElementName = "RelatedResourceId" )]
		[XmlElement(ElementName = "RelatedResourceId"   )]
		public int gxTpr_Relatedresourceid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Relatedresourceid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Relatedresourceid = value;
				SetDirty("Relatedresourceid");
			}
		}

		[SoapElement(ElementName = "RelatedResourceParameters" )]
		[XmlElement(ElementName = "RelatedResourceParameters"   )]
		public string gxTpr_Relatedresourceparameters
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Relatedresourceparameters ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Relatedresourceparameters = value;
				SetDirty("Relatedresourceparameters");
			}
		}

		[SoapElement(ElementName = "Resource" )]
		[XmlElement(ElementName = "Resource"   )]
		public string gxTpr_Resource
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Resource ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Resource = value;
				SetDirty("Resource");
			}
		}

		[SoapElement(ElementName = "ResourceParameters" )]
		[XmlElement(ElementName = "ResourceParameters"   )]
		public string gxTpr_Resourceparameters
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Resourceparameters ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Resourceparameters = value;
				SetDirty("Resourceparameters");
			}
		}

		[SoapElement(ElementName = "SubMenuId" )]
		[XmlElement(ElementName = "SubMenuId"   )]
		public long gxTpr_Submenuid
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Submenuid ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Submenuid = value;
				SetDirty("Submenuid");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Type ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Usercreated ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtApplicationMenuOptionSDT_Userupdated ;
			}
			set {
				gxTv_SdtApplicationMenuOptionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationMenuOptionSDT_Applicationid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtApplicationMenuOptionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtApplicationMenuOptionSDT_Description = "";
			gxTv_SdtApplicationMenuOptionSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtApplicationMenuOptionSDT_Guid = "";
			gxTv_SdtApplicationMenuOptionSDT_Icon = "";
			gxTv_SdtApplicationMenuOptionSDT_Id = 0;
			gxTv_SdtApplicationMenuOptionSDT_Menuid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Name = "";
			gxTv_SdtApplicationMenuOptionSDT_Order = 0;
			gxTv_SdtApplicationMenuOptionSDT_Permissionresourceguid = "";
			gxTv_SdtApplicationMenuOptionSDT_Permissionresourceparameters = "";
			gxTv_SdtApplicationMenuOptionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtApplicationMenuOptionSDT_Relatedapplicationid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Relatedmenuid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Relatedresourceid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Relatedresourceparameters = "";
			gxTv_SdtApplicationMenuOptionSDT_Resource = "";
			gxTv_SdtApplicationMenuOptionSDT_Resourceparameters = "";
			gxTv_SdtApplicationMenuOptionSDT_Submenuid = 0;
			gxTv_SdtApplicationMenuOptionSDT_Type = "";
			gxTv_SdtApplicationMenuOptionSDT_Usercreated = "";
			gxTv_SdtApplicationMenuOptionSDT_Userupdated = "";
		}

		protected long gxTv_SdtApplicationMenuOptionSDT_Applicationid ;
		protected DateTime gxTv_SdtApplicationMenuOptionSDT_Datecreated ;
		protected DateTime gxTv_SdtApplicationMenuOptionSDT_Dateupdated ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationMenuOptionSDT_Descriptions ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Guid ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Icon ;
		protected long gxTv_SdtApplicationMenuOptionSDT_Id ;
		protected long gxTv_SdtApplicationMenuOptionSDT_Menuid ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Name ;
		protected short gxTv_SdtApplicationMenuOptionSDT_Order ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Permissionresourceguid ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Permissionresourceparameters ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtApplicationMenuOptionSDT_Properties ;
		protected long gxTv_SdtApplicationMenuOptionSDT_Relatedapplicationid ;
		protected long gxTv_SdtApplicationMenuOptionSDT_Relatedmenuid ;
		protected int gxTv_SdtApplicationMenuOptionSDT_Relatedresourceid ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Relatedresourceparameters ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Resource ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Resourceparameters ;
		protected long gxTv_SdtApplicationMenuOptionSDT_Submenuid ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Type ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Usercreated ;
		protected string gxTv_SdtApplicationMenuOptionSDT_Userupdated ;
	}
}
