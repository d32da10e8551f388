// Written from its callers (110 GAMApplication.cs, 110 GAMApplicationPermission.cs, 182 AgamApi.3.cs, 182 ApplicationGetPermissions.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationPermissionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationPermissionSDT" )]
	[Serializable]
	public class SdtApplicationPermissionSDT : GxUserType
	{
		public SdtApplicationPermissionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationPermissionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AccessType", gxTv_SdtApplicationPermissionSDT_Accesstype, false);
			AddObjectProperty("DateCreated", gxTv_SdtApplicationPermissionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtApplicationPermissionSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtApplicationPermissionSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtApplicationPermissionSDT_Descriptions, false);
			AddObjectProperty("Environment", gxTv_SdtApplicationPermissionSDT_Environment, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationPermissionSDT_Guid, false);
			AddObjectProperty("IsAutomaticPermission", gxTv_SdtApplicationPermissionSDT_Isautomaticpermission, false);
			AddObjectProperty("IsParent", gxTv_SdtApplicationPermissionSDT_Isparent, false);
			AddObjectProperty("Name", gxTv_SdtApplicationPermissionSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtApplicationPermissionSDT_Properties, false);
			AddObjectProperty("Resource", gxTv_SdtApplicationPermissionSDT_Resource, false);
			AddObjectProperty("ResourceParameters", gxTv_SdtApplicationPermissionSDT_Resourceparameters, false);
			AddObjectProperty("Token", gxTv_SdtApplicationPermissionSDT_Token, false);
			AddObjectProperty("UserCreated", gxTv_SdtApplicationPermissionSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtApplicationPermissionSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "AccessType" )]
		[XmlElement(ElementName = "AccessType"   )]
		public string gxTpr_Accesstype
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Accesstype ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Accesstype = value;
				SetDirty("Accesstype");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Datecreated ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Description ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Descriptions ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Environment" )]
		[XmlElement(ElementName = "Environment"   )]
		public SdtApplicationEnvironmentSDT gxTpr_Environment
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Environment ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Environment = value;
				SetDirty("Environment");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "IsAutomaticPermission" )]
		[XmlElement(ElementName = "IsAutomaticPermission"   )]
		public bool gxTpr_Isautomaticpermission
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Isautomaticpermission ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Isautomaticpermission = value;
				SetDirty("Isautomaticpermission");
			}
		}

		[SoapElement(ElementName = "IsParent" )]
		[XmlElement(ElementName = "IsParent"   )]
		public bool gxTpr_Isparent
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Isparent ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Isparent = value;
				SetDirty("Isparent");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Name ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Properties ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "Resource" )]
		[XmlElement(ElementName = "Resource"   )]
		public string gxTpr_Resource
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Resource ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Resource = value;
				SetDirty("Resource");
			}
		}

		[SoapElement(ElementName = "ResourceParameters" )]
		[XmlElement(ElementName = "ResourceParameters"   )]
		public string gxTpr_Resourceparameters
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Resourceparameters ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Resourceparameters = value;
				SetDirty("Resourceparameters");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public SdtApplicationTokenSDT gxTpr_Token
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Token ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Usercreated ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtApplicationPermissionSDT_Userupdated ;
			}
			set {
				gxTv_SdtApplicationPermissionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationPermissionSDT_Accesstype = "";
			gxTv_SdtApplicationPermissionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtApplicationPermissionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtApplicationPermissionSDT_Description = "";
			gxTv_SdtApplicationPermissionSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtApplicationPermissionSDT_Environment = new SdtApplicationEnvironmentSDT(context);
			gxTv_SdtApplicationPermissionSDT_Guid = "";
			gxTv_SdtApplicationPermissionSDT_Isautomaticpermission = false;
			gxTv_SdtApplicationPermissionSDT_Isparent = false;
			gxTv_SdtApplicationPermissionSDT_Name = "";
			gxTv_SdtApplicationPermissionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtApplicationPermissionSDT_Resource = "";
			gxTv_SdtApplicationPermissionSDT_Resourceparameters = "";
			gxTv_SdtApplicationPermissionSDT_Token = new SdtApplicationTokenSDT(context);
			gxTv_SdtApplicationPermissionSDT_Usercreated = "";
			gxTv_SdtApplicationPermissionSDT_Userupdated = "";
		}

		protected string gxTv_SdtApplicationPermissionSDT_Accesstype ;
		protected DateTime gxTv_SdtApplicationPermissionSDT_Datecreated ;
		protected DateTime gxTv_SdtApplicationPermissionSDT_Dateupdated ;
		protected string gxTv_SdtApplicationPermissionSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationPermissionSDT_Descriptions ;
		protected SdtApplicationEnvironmentSDT gxTv_SdtApplicationPermissionSDT_Environment ;
		protected string gxTv_SdtApplicationPermissionSDT_Guid ;
		protected bool gxTv_SdtApplicationPermissionSDT_Isautomaticpermission ;
		protected bool gxTv_SdtApplicationPermissionSDT_Isparent ;
		protected string gxTv_SdtApplicationPermissionSDT_Name ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtApplicationPermissionSDT_Properties ;
		protected string gxTv_SdtApplicationPermissionSDT_Resource ;
		protected string gxTv_SdtApplicationPermissionSDT_Resourceparameters ;
		protected SdtApplicationTokenSDT gxTv_SdtApplicationPermissionSDT_Token ;
		protected string gxTv_SdtApplicationPermissionSDT_Usercreated ;
		protected string gxTv_SdtApplicationPermissionSDT_Userupdated ;
	}
}
