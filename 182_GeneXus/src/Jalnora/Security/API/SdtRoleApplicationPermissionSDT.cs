// Written from its callers (110 GAMRoleApplicationPermission.cs, 182 RoleDeletePermissionById.cs, 182 agamapi.7.cs, 182 gamroleaddpermissionsandtheirchildren.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleApplicationPermissionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleApplicationPermissionSDT" )]
	[Serializable]
	public class SdtRoleApplicationPermissionSDT : GxUserType
	{
		public SdtRoleApplicationPermissionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleApplicationPermissionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtRoleApplicationPermissionSDT_Applicationid, false);
			AddObjectProperty("DateCreated", gxTv_SdtRoleApplicationPermissionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtRoleApplicationPermissionSDT_Dateupdated, false);
			AddObjectProperty("PermissionGUID", gxTv_SdtRoleApplicationPermissionSDT_Permissionguid, false);
			AddObjectProperty("PermissionInherit", gxTv_SdtRoleApplicationPermissionSDT_Permissioninherit, false);
			AddObjectProperty("PermissionName", gxTv_SdtRoleApplicationPermissionSDT_Permissionname, false);
			AddObjectProperty("PermissionToken", gxTv_SdtRoleApplicationPermissionSDT_Permissiontoken, false);
			AddObjectProperty("PermissionType", gxTv_SdtRoleApplicationPermissionSDT_Permissiontype, false);
			AddObjectProperty("Properties", gxTv_SdtRoleApplicationPermissionSDT_Properties, false);
			AddObjectProperty("RoleId", gxTv_SdtRoleApplicationPermissionSDT_Roleid, false);
			AddObjectProperty("UserCreated", gxTv_SdtRoleApplicationPermissionSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtRoleApplicationPermissionSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Applicationid ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Datecreated ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "PermissionGUID" )]
		[XmlElement(ElementName = "PermissionGUID"   )]
		public string gxTpr_Permissionguid
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Permissionguid ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Permissionguid = value;
				SetDirty("Permissionguid");
			}
		}

		[SoapElement(ElementName = "PermissionInherit" )]
		[XmlElement(ElementName = "PermissionInherit"   )]
		public bool gxTpr_Permissioninherit
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Permissioninherit ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Permissioninherit = value;
				SetDirty("Permissioninherit");
			}
		}

		[SoapElement(ElementName = "PermissionName" )]
		[XmlElement(ElementName = "PermissionName"   )]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Permissionname ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Permissionname = value;
				SetDirty("Permissionname");
			}
		}

		[SoapElement(ElementName = "PermissionToken" )]
		[XmlElement(ElementName = "PermissionToken"   )]
		public string gxTpr_Permissiontoken
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Permissiontoken ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Permissiontoken = value;
				SetDirty("Permissiontoken");
			}
		}

		[SoapElement(ElementName = "PermissionType" )]
		[XmlElement(ElementName = "PermissionType"   )]
		public string gxTpr_Permissiontype
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Permissiontype ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Permissiontype = value;
				SetDirty("Permissiontype");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Properties ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "RoleId" )]
		[XmlElement(ElementName = "RoleId"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Roleid ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Usercreated ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtRoleApplicationPermissionSDT_Userupdated ;
			}
			set {
				gxTv_SdtRoleApplicationPermissionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRoleApplicationPermissionSDT_Applicationid = 0;
			gxTv_SdtRoleApplicationPermissionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtRoleApplicationPermissionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtRoleApplicationPermissionSDT_Permissionguid = "";
			gxTv_SdtRoleApplicationPermissionSDT_Permissioninherit = false;
			gxTv_SdtRoleApplicationPermissionSDT_Permissionname = "";
			gxTv_SdtRoleApplicationPermissionSDT_Permissiontoken = "";
			gxTv_SdtRoleApplicationPermissionSDT_Permissiontype = "";
			gxTv_SdtRoleApplicationPermissionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtRoleApplicationPermissionSDT_Roleid = 0;
			gxTv_SdtRoleApplicationPermissionSDT_Usercreated = "";
			gxTv_SdtRoleApplicationPermissionSDT_Userupdated = "";
		}

		protected long gxTv_SdtRoleApplicationPermissionSDT_Applicationid ;
		protected DateTime gxTv_SdtRoleApplicationPermissionSDT_Datecreated ;
		protected DateTime gxTv_SdtRoleApplicationPermissionSDT_Dateupdated ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Permissionguid ;
		protected bool gxTv_SdtRoleApplicationPermissionSDT_Permissioninherit ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Permissionname ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Permissiontoken ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Permissiontype ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtRoleApplicationPermissionSDT_Properties ;
		protected long gxTv_SdtRoleApplicationPermissionSDT_Roleid ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Usercreated ;
		protected string gxTv_SdtRoleApplicationPermissionSDT_Userupdated ;
	}
}
