// Written from its callers (110 GAMSecurityAPI.gen.cs, 182 UserAddPermission.cs, 182 agamapi.7.cs, 182 gamuseraddpermissionsandtheirchildren.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserApplicationPermissionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserApplicationPermissionSDT" )]
	[Serializable]
	public class SdtUserApplicationPermissionSDT : GxUserType
	{
		public SdtUserApplicationPermissionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserApplicationPermissionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtUserApplicationPermissionSDT_Applicationid, false);
			AddObjectProperty("AuthenticationTypeName", gxTv_SdtUserApplicationPermissionSDT_Authenticationtypename, false);
			AddObjectProperty("ClassName", gxTv_SdtUserApplicationPermissionSDT_Classname, false);
			AddObjectProperty("DateCreated", gxTv_SdtUserApplicationPermissionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtUserApplicationPermissionSDT_Dateupdated, false);
			AddObjectProperty("Descripction", gxTv_SdtUserApplicationPermissionSDT_Descripction, false);
			AddObjectProperty("Description", gxTv_SdtUserApplicationPermissionSDT_Description, false);
			AddObjectProperty("EMail", gxTv_SdtUserApplicationPermissionSDT_Email, false);
			AddObjectProperty("Event", gxTv_SdtUserApplicationPermissionSDT_Event, false);
			AddObjectProperty("ExternalId", gxTv_SdtUserApplicationPermissionSDT_Externalid, false);
			AddObjectProperty("FileName", gxTv_SdtUserApplicationPermissionSDT_Filename, false);
			AddObjectProperty("Gender", gxTv_SdtUserApplicationPermissionSDT_Gender, false);
			AddObjectProperty("GUID", gxTv_SdtUserApplicationPermissionSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtUserApplicationPermissionSDT_Id, false);
			AddObjectProperty("IsActive", gxTv_SdtUserApplicationPermissionSDT_Isactive, false);
			AddObjectProperty("IsBlocked", gxTv_SdtUserApplicationPermissionSDT_Isblocked, false);
			AddObjectProperty("IsDeleted", gxTv_SdtUserApplicationPermissionSDT_Isdeleted, false);
			AddObjectProperty("IsEnabledInRepository", gxTv_SdtUserApplicationPermissionSDT_Isenabledinrepository, false);
			AddObjectProperty("IsMultiValue", gxTv_SdtUserApplicationPermissionSDT_Ismultivalue, false);
			AddObjectProperty("Limit", gxTv_SdtUserApplicationPermissionSDT_Limit, false);
			AddObjectProperty("LoadCustomAttributes", gxTv_SdtUserApplicationPermissionSDT_Loadcustomattributes, false);
			AddObjectProperty("MethodName", gxTv_SdtUserApplicationPermissionSDT_Methodname, false);
			AddObjectProperty("Multivalues", gxTv_SdtUserApplicationPermissionSDT_Multivalues, false);
			AddObjectProperty("Name", gxTv_SdtUserApplicationPermissionSDT_Name, false);
			AddObjectProperty("Names", gxTv_SdtUserApplicationPermissionSDT_Names, false);
			AddObjectProperty("NameSpace", gxTv_SdtUserApplicationPermissionSDT_Namespace, false);
			AddObjectProperty("PermissionGUID", gxTv_SdtUserApplicationPermissionSDT_Permissionguid, false);
			AddObjectProperty("PermissionInherit", gxTv_SdtUserApplicationPermissionSDT_Permissioninherit, false);
			AddObjectProperty("PermissionName", gxTv_SdtUserApplicationPermissionSDT_Permissionname, false);
			AddObjectProperty("PermissionToken", gxTv_SdtUserApplicationPermissionSDT_Permissiontoken, false);
			AddObjectProperty("PermissionType", gxTv_SdtUserApplicationPermissionSDT_Permissiontype, false);
			AddObjectProperty("Properties", gxTv_SdtUserApplicationPermissionSDT_Properties, false);
			AddObjectProperty("ReturnAnonymousUser", gxTv_SdtUserApplicationPermissionSDT_Returnanonymoususer, false);
			AddObjectProperty("RoleId", gxTv_SdtUserApplicationPermissionSDT_Roleid, false);
			AddObjectProperty("Roles", gxTv_SdtUserApplicationPermissionSDT_Roles, false);
			AddObjectProperty("Searchable", gxTv_SdtUserApplicationPermissionSDT_Searchable, false);
			AddObjectProperty("SearchRolesInherited", gxTv_SdtUserApplicationPermissionSDT_Searchrolesinherited, false);
			AddObjectProperty("SecurityPolicyId", gxTv_SdtUserApplicationPermissionSDT_Securitypolicyid, false);
			AddObjectProperty("Start", gxTv_SdtUserApplicationPermissionSDT_Start, false);
			AddObjectProperty("Status", gxTv_SdtUserApplicationPermissionSDT_Status, false);
			AddObjectProperty("UserCreated", gxTv_SdtUserApplicationPermissionSDT_Usercreated, false);
			AddObjectProperty("UserGUID", gxTv_SdtUserApplicationPermissionSDT_Userguid, false);
			AddObjectProperty("UserUpdated", gxTv_SdtUserApplicationPermissionSDT_Userupdated, false);
			AddObjectProperty("Value", gxTv_SdtUserApplicationPermissionSDT_Value, false);
			AddObjectProperty("WithoutRoles", gxTv_SdtUserApplicationPermissionSDT_Withoutroles, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Applicationid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "AuthenticationTypeName" )]
		[XmlElement(ElementName = "AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "ClassName" )]
		[XmlElement(ElementName = "ClassName"   )]
		public string gxTpr_Classname
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Classname ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Classname = value;
				SetDirty("Classname");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Datecreated ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Descripction" )]
		[XmlElement(ElementName = "Descripction"   )]
		public string gxTpr_Descripction
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Descripction ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Descripction = value;
				SetDirty("Descripction");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Description ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "EMail" )]
		[XmlElement(ElementName = "EMail"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Email ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "Event" )]
		[XmlElement(ElementName = "Event"   )]
		public string gxTpr_Event
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Event ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Event = value;
				SetDirty("Event");
			}
		}

		[SoapElement(ElementName = "ExternalId" )]
		[XmlElement(ElementName = "ExternalId"   )]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Externalid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Externalid = value;
				SetDirty("Externalid");
			}
		}

		[SoapElement(ElementName = "FileName" )]
		[XmlElement(ElementName = "FileName"   )]
		public string gxTpr_Filename
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Filename ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Filename = value;
				SetDirty("Filename");
			}
		}

		[SoapElement(ElementName = "Gender" )]
		[XmlElement(ElementName = "Gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Gender ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Gender = value;
				SetDirty("Gender");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Guid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Id ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "IsActive" )]
		[XmlElement(ElementName = "IsActive"   )]
		public string gxTpr_Isactive
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Isactive ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Isactive = value;
				SetDirty("Isactive");
			}
		}

		[SoapElement(ElementName = "IsBlocked" )]
		[XmlElement(ElementName = "IsBlocked"   )]
		public string gxTpr_Isblocked
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Isblocked ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Isblocked = value;
				SetDirty("Isblocked");
			}
		}

		[SoapElement(ElementName = "IsDeleted" )]
		[XmlElement(ElementName = "IsDeleted"   )]
		public string gxTpr_Isdeleted
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Isdeleted ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Isdeleted = value;
				SetDirty("Isdeleted");
			}
		}

		[SoapElement(ElementName = "IsEnabledInRepository" )]
		[XmlElement(ElementName = "IsEnabledInRepository"   )]
		public string gxTpr_Isenabledinrepository
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Isenabledinrepository ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Isenabledinrepository = value;
				SetDirty("Isenabledinrepository");
			}
		}

		[SoapElement(ElementName = "IsMultiValue" )]
		[XmlElement(ElementName = "IsMultiValue"   )]
		public bool gxTpr_Ismultivalue
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Ismultivalue ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Ismultivalue = value;
				SetDirty("Ismultivalue");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Limit ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoadCustomAttributes" )]
		[XmlElement(ElementName = "LoadCustomAttributes"   )]
		public bool gxTpr_Loadcustomattributes
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Loadcustomattributes ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Loadcustomattributes = value;
				SetDirty("Loadcustomattributes");
			}
		}

		[SoapElement(ElementName = "MethodName" )]
		[XmlElement(ElementName = "MethodName"   )]
		public string gxTpr_Methodname
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Methodname ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Methodname = value;
				SetDirty("Methodname");
			}
		}

		[SoapElement(ElementName = "Multivalues" )]
		[XmlElement(ElementName = "Multivalues"   )]
		public string gxTpr_Multivalues
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Multivalues ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Multivalues = value;
				SetDirty("Multivalues");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Name ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Names" )]
		[XmlElement(ElementName = "Names"   )]
		public string gxTpr_Names
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Names ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Names = value;
				SetDirty("Names");
			}
		}

		[SoapElement(ElementName = "NameSpace" )]
		[XmlElement(ElementName = "NameSpace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Namespace ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Namespace = value;
				SetDirty("Namespace");
			}
		}

		[SoapElement(ElementName = "PermissionGUID" )]
		[XmlElement(ElementName = "PermissionGUID"   )]
		public string gxTpr_Permissionguid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Permissionguid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Permissionguid = value;
				SetDirty("Permissionguid");
			}
		}

		[SoapElement(ElementName = "PermissionInherit" )]
		[XmlElement(ElementName = "PermissionInherit"   )]
		public bool gxTpr_Permissioninherit
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Permissioninherit ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Permissioninherit = value;
				SetDirty("Permissioninherit");
			}
		}

		[SoapElement(ElementName = "PermissionName" )]
		[XmlElement(ElementName = "PermissionName"   )]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Permissionname ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Permissionname = value;
				SetDirty("Permissionname");
			}
		}

		[SoapElement(ElementName = "PermissionToken" )]
		[XmlElement(ElementName = "PermissionToken"   )]
		public string gxTpr_Permissiontoken
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Permissiontoken ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Permissiontoken = value;
				SetDirty("Permissiontoken");
			}
		}

		[SoapElement(ElementName = "PermissionType" )]
		[XmlElement(ElementName = "PermissionType"   )]
		public string gxTpr_Permissiontype
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Permissiontype ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Permissiontype = value;
				SetDirty("Permissiontype");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Properties ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "ReturnAnonymousUser" )]
		[XmlElement(ElementName = "ReturnAnonymousUser"   )]
		public bool gxTpr_Returnanonymoususer
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Returnanonymoususer ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Returnanonymoususer = value;
				SetDirty("Returnanonymoususer");
			}
		}

		[SoapElement(ElementName = "RoleId" )]
		[XmlElement(ElementName = "RoleId"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Roleid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName = "Roles" )]
		[XmlElement(ElementName = "Roles"   )]
		public string gxTpr_Roles
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Roles ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Roles = value;
				SetDirty("Roles");
			}
		}

		[SoapElement(ElementName = "Searchable" )]
		[XmlElement(ElementName = "Searchable"   )]
		public string gxTpr_Searchable
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Searchable ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Searchable = value;
				SetDirty("Searchable");
			}
		}

		[SoapElement(ElementName = "SearchRolesInherited" )]
		[XmlElement(ElementName = "SearchRolesInherited"   )]
		public bool gxTpr_Searchrolesinherited
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Searchrolesinherited ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Searchrolesinherited = value;
				SetDirty("Searchrolesinherited");
			}
		}

		[SoapElement(ElementName = "SecurityPolicyId" )]
		[XmlElement(ElementName = "SecurityPolicyId"   )]
		public int gxTpr_Securitypolicyid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Securitypolicyid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Securitypolicyid = value;
				SetDirty("Securitypolicyid");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Start ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Status ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Usercreated ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserGUID" )]
		[XmlElement(ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Userguid ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Userupdated ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Value ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Value = value;
				SetDirty("Value");
			}
		}

		[SoapElement(ElementName = "WithoutRoles" )]
		[XmlElement(ElementName = "WithoutRoles"   )]
		public bool gxTpr_Withoutroles
		{
			get {
				return gxTv_SdtUserApplicationPermissionSDT_Withoutroles ;
			}
			set {
				gxTv_SdtUserApplicationPermissionSDT_Withoutroles = value;
				SetDirty("Withoutroles");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserApplicationPermissionSDT_Applicationid = 0;
			gxTv_SdtUserApplicationPermissionSDT_Authenticationtypename = "";
			gxTv_SdtUserApplicationPermissionSDT_Classname = "";
			gxTv_SdtUserApplicationPermissionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtUserApplicationPermissionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtUserApplicationPermissionSDT_Descripction = "";
			gxTv_SdtUserApplicationPermissionSDT_Description = "";
			gxTv_SdtUserApplicationPermissionSDT_Email = "";
			gxTv_SdtUserApplicationPermissionSDT_Event = "";
			gxTv_SdtUserApplicationPermissionSDT_Externalid = "";
			gxTv_SdtUserApplicationPermissionSDT_Filename = "";
			gxTv_SdtUserApplicationPermissionSDT_Gender = "";
			gxTv_SdtUserApplicationPermissionSDT_Guid = "";
			gxTv_SdtUserApplicationPermissionSDT_Id = "";
			gxTv_SdtUserApplicationPermissionSDT_Isactive = "";
			gxTv_SdtUserApplicationPermissionSDT_Isblocked = "";
			gxTv_SdtUserApplicationPermissionSDT_Isdeleted = "";
			gxTv_SdtUserApplicationPermissionSDT_Isenabledinrepository = "";
			gxTv_SdtUserApplicationPermissionSDT_Ismultivalue = false;
			gxTv_SdtUserApplicationPermissionSDT_Limit = 0;
			gxTv_SdtUserApplicationPermissionSDT_Loadcustomattributes = false;
			gxTv_SdtUserApplicationPermissionSDT_Methodname = "";
			gxTv_SdtUserApplicationPermissionSDT_Multivalues = "";
			gxTv_SdtUserApplicationPermissionSDT_Name = "";
			gxTv_SdtUserApplicationPermissionSDT_Names = "";
			gxTv_SdtUserApplicationPermissionSDT_Namespace = "";
			gxTv_SdtUserApplicationPermissionSDT_Permissionguid = "";
			gxTv_SdtUserApplicationPermissionSDT_Permissioninherit = false;
			gxTv_SdtUserApplicationPermissionSDT_Permissionname = "";
			gxTv_SdtUserApplicationPermissionSDT_Permissiontoken = "";
			gxTv_SdtUserApplicationPermissionSDT_Permissiontype = "";
			gxTv_SdtUserApplicationPermissionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtUserApplicationPermissionSDT_Returnanonymoususer = false;
			gxTv_SdtUserApplicationPermissionSDT_Roleid = 0;
			gxTv_SdtUserApplicationPermissionSDT_Roles = "";
			gxTv_SdtUserApplicationPermissionSDT_Searchable = "";
			gxTv_SdtUserApplicationPermissionSDT_Searchrolesinherited = false;
			gxTv_SdtUserApplicationPermissionSDT_Securitypolicyid = 0;
			gxTv_SdtUserApplicationPermissionSDT_Start = 0;
			gxTv_SdtUserApplicationPermissionSDT_Status = "";
			gxTv_SdtUserApplicationPermissionSDT_Usercreated = "";
			gxTv_SdtUserApplicationPermissionSDT_Userguid = "";
			gxTv_SdtUserApplicationPermissionSDT_Userupdated = "";
			gxTv_SdtUserApplicationPermissionSDT_Value = "";
			gxTv_SdtUserApplicationPermissionSDT_Withoutroles = false;
		}

		protected long gxTv_SdtUserApplicationPermissionSDT_Applicationid ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Authenticationtypename ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Classname ;
		protected DateTime gxTv_SdtUserApplicationPermissionSDT_Datecreated ;
		protected DateTime gxTv_SdtUserApplicationPermissionSDT_Dateupdated ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Descripction ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Description ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Email ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Event ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Externalid ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Filename ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Gender ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Guid ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Id ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Isactive ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Isblocked ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Isdeleted ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Isenabledinrepository ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Ismultivalue ;
		protected int gxTv_SdtUserApplicationPermissionSDT_Limit ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Loadcustomattributes ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Methodname ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Multivalues ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Name ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Names ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Namespace ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Permissionguid ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Permissioninherit ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Permissionname ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Permissiontoken ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Permissiontype ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtUserApplicationPermissionSDT_Properties ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Returnanonymoususer ;
		protected long gxTv_SdtUserApplicationPermissionSDT_Roleid ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Roles ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Searchable ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Searchrolesinherited ;
		protected int gxTv_SdtUserApplicationPermissionSDT_Securitypolicyid ;
		protected int gxTv_SdtUserApplicationPermissionSDT_Start ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Status ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Usercreated ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Userguid ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Userupdated ;
		protected string gxTv_SdtUserApplicationPermissionSDT_Value ;
		protected bool gxTv_SdtUserApplicationPermissionSDT_Withoutroles ;
	}
}
