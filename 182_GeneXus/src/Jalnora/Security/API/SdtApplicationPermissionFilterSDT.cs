// Written from its callers (110 GAMApplication.cs, 110 GAMApplicationPermissionFilter.cs, 182 AgamApi.3.cs, 182 ApplicationGetPermissions.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationPermissionFilterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationPermissionFilterSDT" )]
	[Serializable]
	public class SdtApplicationPermissionFilterSDT : GxUserType
	{
		public SdtApplicationPermissionFilterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationPermissionFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AccessTypeDefault", gxTv_SdtApplicationPermissionFilterSDT_Accesstypedefault, false);
			AddObjectProperty("Description", gxTv_SdtApplicationPermissionFilterSDT_Description, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationPermissionFilterSDT_Guid, false);
			AddObjectProperty("IsAutomaticPermission", gxTv_SdtApplicationPermissionFilterSDT_Isautomaticpermission, false);
			AddObjectProperty("Limit", gxTv_SdtApplicationPermissionFilterSDT_Limit, false);
			AddObjectProperty("LoadDescriptions", gxTv_SdtApplicationPermissionFilterSDT_Loaddescriptions, false);
			AddObjectProperty("LoadProperties", gxTv_SdtApplicationPermissionFilterSDT_Loadproperties, false);
			AddObjectProperty("Name", gxTv_SdtApplicationPermissionFilterSDT_Name, false);
			AddObjectProperty("Name_Expression", gxTv_SdtApplicationPermissionFilterSDT_Name_expression, false);
			AddObjectProperty("Resource", gxTv_SdtApplicationPermissionFilterSDT_Resource, false);
			AddObjectProperty("ResourceParameters", gxTv_SdtApplicationPermissionFilterSDT_Resourceparameters, false);
			AddObjectProperty("Start", gxTv_SdtApplicationPermissionFilterSDT_Start, false);
			AddObjectProperty("TypeFilter", gxTv_SdtApplicationPermissionFilterSDT_Typefilter, false);
		}

		[SoapElement(ElementName = "AccessTypeDefault" )]
		[XmlElement(ElementName = "AccessTypeDefault"   )]
		public string gxTpr_Accesstypedefault
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Accesstypedefault ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Accesstypedefault = value;
				SetDirty("Accesstypedefault");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Description ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "IsAutomaticPermission" )]
		[XmlElement(ElementName = "IsAutomaticPermission"   )]
		public string gxTpr_Isautomaticpermission
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Isautomaticpermission ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Isautomaticpermission = value;
				SetDirty("Isautomaticpermission");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Limit ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoadDescriptions" )]
		[XmlElement(ElementName = "LoadDescriptions"   )]
		public bool gxTpr_Loaddescriptions
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Loaddescriptions ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Loaddescriptions = value;
				SetDirty("Loaddescriptions");
			}
		}

		[SoapElement(ElementName = "LoadProperties" )]
		[XmlElement(ElementName = "LoadProperties"   )]
		public bool gxTpr_Loadproperties
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Loadproperties ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Loadproperties = value;
				SetDirty("Loadproperties");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Name ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Name_Expression" )]
		[XmlElement(ElementName = "Name_Expression"   )]
		public string gxTpr_Name_expression
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Name_expression ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Name_expression = value;
				SetDirty("Name_expression");
			}
		}

		[SoapElement(ElementName = "Resource" )]
		[XmlElement(ElementName = "Resource"   )]
		public string gxTpr_Resource
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Resource ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Resource = value;
				SetDirty("Resource");
			}
		}

		[SoapElement(ElementName = "ResourceParameters" )]
		[XmlElement(ElementName = "ResourceParameters"   )]
		public string gxTpr_Resourceparameters
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Resourceparameters ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Resourceparameters = value;
				SetDirty("Resourceparameters");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Start ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "TypeFilter" )]
		[XmlElement(ElementName = "TypeFilter"   )]
		public string gxTpr_Typefilter
		{
			get {
				return gxTv_SdtApplicationPermissionFilterSDT_Typefilter ;
			}
			set {
				gxTv_SdtApplicationPermissionFilterSDT_Typefilter = value;
				SetDirty("Typefilter");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationPermissionFilterSDT_Accesstypedefault = "";
			gxTv_SdtApplicationPermissionFilterSDT_Description = "";
			gxTv_SdtApplicationPermissionFilterSDT_Guid = "";
			gxTv_SdtApplicationPermissionFilterSDT_Isautomaticpermission = "";
			gxTv_SdtApplicationPermissionFilterSDT_Limit = 0;
			gxTv_SdtApplicationPermissionFilterSDT_Loaddescriptions = false;
			gxTv_SdtApplicationPermissionFilterSDT_Loadproperties = false;
			gxTv_SdtApplicationPermissionFilterSDT_Name = "";
			gxTv_SdtApplicationPermissionFilterSDT_Name_expression = "";
			gxTv_SdtApplicationPermissionFilterSDT_Resource = "";
			gxTv_SdtApplicationPermissionFilterSDT_Resourceparameters = "";
			gxTv_SdtApplicationPermissionFilterSDT_Start = 0;
			gxTv_SdtApplicationPermissionFilterSDT_Typefilter = "";
		}

		protected string gxTv_SdtApplicationPermissionFilterSDT_Accesstypedefault ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Description ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Guid ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Isautomaticpermission ;
		protected int gxTv_SdtApplicationPermissionFilterSDT_Limit ;
		protected bool gxTv_SdtApplicationPermissionFilterSDT_Loaddescriptions ;
		protected bool gxTv_SdtApplicationPermissionFilterSDT_Loadproperties ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Name ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Name_expression ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Resource ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Resourceparameters ;
		protected int gxTv_SdtApplicationPermissionFilterSDT_Start ;
		protected string gxTv_SdtApplicationPermissionFilterSDT_Typefilter ;
	}
}
