// Written from its callers (110 GAMRepository.cs, 110 GAMSecurityAPI.gen.cs, 182 AgamApi.3.cs, 182 eventsubscriptionapi.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "EventSubscriptionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "EventSubscriptionSDT" )]
	[Serializable]
	public class SdtEventSubscriptionSDT : GxUserType
	{
		public SdtEventSubscriptionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtEventSubscriptionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtEventSubscriptionSDT_Applicationid, false);
			AddObjectProperty("AuthenticationTypeName", gxTv_SdtEventSubscriptionSDT_Authenticationtypename, false);
			AddObjectProperty("ClassName", gxTv_SdtEventSubscriptionSDT_Classname, false);
			AddObjectProperty("DateCreated", gxTv_SdtEventSubscriptionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtEventSubscriptionSDT_Dateupdated, false);
			AddObjectProperty("Descripction", gxTv_SdtEventSubscriptionSDT_Descripction, false);
			AddObjectProperty("Description", gxTv_SdtEventSubscriptionSDT_Description, false);
			AddObjectProperty("EMail", gxTv_SdtEventSubscriptionSDT_Email, false);
			AddObjectProperty("Event", gxTv_SdtEventSubscriptionSDT_Event, false);
			AddObjectProperty("ExternalId", gxTv_SdtEventSubscriptionSDT_Externalid, false);
			AddObjectProperty("FileName", gxTv_SdtEventSubscriptionSDT_Filename, false);
			AddObjectProperty("Gender", gxTv_SdtEventSubscriptionSDT_Gender, false);
			AddObjectProperty("GUID", gxTv_SdtEventSubscriptionSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtEventSubscriptionSDT_Id, false);
			AddObjectProperty("IsActive", gxTv_SdtEventSubscriptionSDT_Isactive, false);
			AddObjectProperty("IsBlocked", gxTv_SdtEventSubscriptionSDT_Isblocked, false);
			AddObjectProperty("IsDeleted", gxTv_SdtEventSubscriptionSDT_Isdeleted, false);
			AddObjectProperty("IsEnabledInRepository", gxTv_SdtEventSubscriptionSDT_Isenabledinrepository, false);
			AddObjectProperty("IsMultiValue", gxTv_SdtEventSubscriptionSDT_Ismultivalue, false);
			AddObjectProperty("Limit", gxTv_SdtEventSubscriptionSDT_Limit, false);
			AddObjectProperty("LoadCustomAttributes", gxTv_SdtEventSubscriptionSDT_Loadcustomattributes, false);
			AddObjectProperty("MethodName", gxTv_SdtEventSubscriptionSDT_Methodname, false);
			AddObjectProperty("Multivalues", gxTv_SdtEventSubscriptionSDT_Multivalues, false);
			AddObjectProperty("Name", gxTv_SdtEventSubscriptionSDT_Name, false);
			AddObjectProperty("Names", gxTv_SdtEventSubscriptionSDT_Names, false);
			AddObjectProperty("NameSpace", gxTv_SdtEventSubscriptionSDT_Namespace, false);
			AddObjectProperty("PermissionGUID", gxTv_SdtEventSubscriptionSDT_Permissionguid, false);
			AddObjectProperty("PermissionInherit", gxTv_SdtEventSubscriptionSDT_Permissioninherit, false);
			AddObjectProperty("PermissionName", gxTv_SdtEventSubscriptionSDT_Permissionname, false);
			AddObjectProperty("PermissionToken", gxTv_SdtEventSubscriptionSDT_Permissiontoken, false);
			AddObjectProperty("PermissionType", gxTv_SdtEventSubscriptionSDT_Permissiontype, false);
			AddObjectProperty("Properties", gxTv_SdtEventSubscriptionSDT_Properties, false);
			AddObjectProperty("ReturnAnonymousUser", gxTv_SdtEventSubscriptionSDT_Returnanonymoususer, false);
			AddObjectProperty("RoleId", gxTv_SdtEventSubscriptionSDT_Roleid, false);
			AddObjectProperty("Roles", gxTv_SdtEventSubscriptionSDT_Roles, false);
			AddObjectProperty("Searchable", gxTv_SdtEventSubscriptionSDT_Searchable, false);
			AddObjectProperty("SearchRolesInherited", gxTv_SdtEventSubscriptionSDT_Searchrolesinherited, false);
			AddObjectProperty("SecurityPolicyId", gxTv_SdtEventSubscriptionSDT_Securitypolicyid, false);
			AddObjectProperty("Start", gxTv_SdtEventSubscriptionSDT_Start, false);
			AddObjectProperty("Status", gxTv_SdtEventSubscriptionSDT_Status, false);
			AddObjectProperty("UserCreated", gxTv_SdtEventSubscriptionSDT_Usercreated, false);
			AddObjectProperty("UserGUID", gxTv_SdtEventSubscriptionSDT_Userguid, false);
			AddObjectProperty("UserUpdated", gxTv_SdtEventSubscriptionSDT_Userupdated, false);
			AddObjectProperty("Value", gxTv_SdtEventSubscriptionSDT_Value, false);
			AddObjectProperty("WithoutRoles", gxTv_SdtEventSubscriptionSDT_Withoutroles, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Applicationid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "AuthenticationTypeName" )]
		[XmlElement(ElementName = "AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "ClassName" )]
		[XmlElement(ElementName = "ClassName"   )]
		public string gxTpr_Classname
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Classname ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Classname = value;
				SetDirty("Classname");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Datecreated ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Descripction" )]
		[XmlElement(ElementName = "Descripction"   )]
		public string gxTpr_Descripction
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Descripction ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Descripction = value;
				SetDirty("Descripction");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Description ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "EMail" )]
		[XmlElement(ElementName = "EMail"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Email ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "Event" )]
		[XmlElement(ElementName = "Event"   )]
		public string gxTpr_Event
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Event ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Event = value;
				SetDirty("Event");
			}
		}

		[SoapElement(ElementName = "ExternalId" )]
		[XmlElement(ElementName = "ExternalId"   )]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Externalid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Externalid = value;
				SetDirty("Externalid");
			}
		}

		[SoapElement(ElementName = "FileName" )]
		[XmlElement(ElementName = "FileName"   )]
		public string gxTpr_Filename
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Filename ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Filename = value;
				SetDirty("Filename");
			}
		}

		[SoapElement(ElementName = "Gender" )]
		[XmlElement(ElementName = "Gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Gender ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Gender = value;
				SetDirty("Gender");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Guid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Id ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "IsActive" )]
		[XmlElement(ElementName = "IsActive"   )]
		public string gxTpr_Isactive
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Isactive ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Isactive = value;
				SetDirty("Isactive");
			}
		}

		[SoapElement(ElementName = "IsBlocked" )]
		[XmlElement(ElementName = "IsBlocked"   )]
		public string gxTpr_Isblocked
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Isblocked ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Isblocked = value;
				SetDirty("Isblocked");
			}
		}

		[SoapElement(ElementName = "IsDeleted" )]
		[XmlElement(ElementName = "IsDeleted"   )]
		public string gxTpr_Isdeleted
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Isdeleted ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Isdeleted = value;
				SetDirty("Isdeleted");
			}
		}

		[SoapElement(ElementName = "IsEnabledInRepository" )]
		[XmlElement(ElementName = "IsEnabledInRepository"   )]
		public string gxTpr_Isenabledinrepository
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Isenabledinrepository ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Isenabledinrepository = value;
				SetDirty("Isenabledinrepository");
			}
		}

		[SoapElement(ElementName = "IsMultiValue" )]
		[XmlElement(ElementName = "IsMultiValue"   )]
		public bool gxTpr_Ismultivalue
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Ismultivalue ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Ismultivalue = value;
				SetDirty("Ismultivalue");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Limit ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoadCustomAttributes" )]
		[XmlElement(ElementName = "LoadCustomAttributes"   )]
		public bool gxTpr_Loadcustomattributes
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Loadcustomattributes ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Loadcustomattributes = value;
				SetDirty("Loadcustomattributes");
			}
		}

		[SoapElement(ElementName = "MethodName" )]
		[XmlElement(ElementName = "MethodName"   )]
		public string gxTpr_Methodname
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Methodname ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Methodname = value;
				SetDirty("Methodname");
			}
		}

		[SoapElement(ElementName = "Multivalues" )]
		[XmlElement(ElementName = "Multivalues"   )]
		public string gxTpr_Multivalues
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Multivalues ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Multivalues = value;
				SetDirty("Multivalues");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Name ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Names" )]
		[XmlElement(ElementName = "Names"   )]
		public string gxTpr_Names
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Names ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Names = value;
				SetDirty("Names");
			}
		}

		[SoapElement(ElementName = "NameSpace" )]
		[XmlElement(ElementName = "NameSpace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Namespace ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Namespace = value;
				SetDirty("Namespace");
			}
		}

		[SoapElement(ElementName = "PermissionGUID" )]
		[XmlElement(ElementName = "PermissionGUID"   )]
		public string gxTpr_Permissionguid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Permissionguid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Permissionguid = value;
				SetDirty("Permissionguid");
			}
		}

		[SoapElement(ElementName = "PermissionInherit" )]
		[XmlElement(ElementName = "PermissionInherit"   )]
		public bool gxTpr_Permissioninherit
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Permissioninherit ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Permissioninherit = value;
				SetDirty("Permissioninherit");
			}
		}

		[SoapElement(ElementName = "PermissionName" )]
		[XmlElement(ElementName = "PermissionName"   )]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Permissionname ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Permissionname = value;
				SetDirty("Permissionname");
			}
		}

		[SoapElement(ElementName = "PermissionToken" )]
		[XmlElement(ElementName = "PermissionToken"   )]
		public string gxTpr_Permissiontoken
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Permissiontoken ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Permissiontoken = value;
				SetDirty("Permissiontoken");
			}
		}

		[SoapElement(ElementName = "PermissionType" )]
		[XmlElement(ElementName = "PermissionType"   )]
		public string gxTpr_Permissiontype
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Permissiontype ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Permissiontype = value;
				SetDirty("Permissiontype");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Properties ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "ReturnAnonymousUser" )]
		[XmlElement(ElementName = "ReturnAnonymousUser"   )]
		public bool gxTpr_Returnanonymoususer
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Returnanonymoususer ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Returnanonymoususer = value;
				SetDirty("Returnanonymoususer");
			}
		}

		[SoapElement(ElementName = "RoleId" )]
		[XmlElement(ElementName = "RoleId"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Roleid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName = "Roles" )]
		[XmlElement(ElementName = "Roles"   )]
		public string gxTpr_Roles
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Roles ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Roles = value;
				SetDirty("Roles");
			}
		}

		[SoapElement(ElementName = "Searchable" )]
		[XmlElement(ElementName = "Searchable"   )]
		public string gxTpr_Searchable
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Searchable ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Searchable = value;
				SetDirty("Searchable");
			}
		}

		[SoapElement(ElementName = "SearchRolesInherited" )]
		[XmlElement(ElementName = "SearchRolesInherited"   )]
		public bool gxTpr_Searchrolesinherited
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Searchrolesinherited ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Searchrolesinherited = value;
				SetDirty("Searchrolesinherited");
			}
		}

		[SoapElement(ElementName = "SecurityPolicyId" )]
		[XmlElement(ElementName = "SecurityPolicyId"   )]
		public int gxTpr_Securitypolicyid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Securitypolicyid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Securitypolicyid = value;
				SetDirty("Securitypolicyid");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Start ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Status ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Usercreated ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserGUID" )]
		[XmlElement(ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Userguid ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Userupdated ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Value ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Value = value;
				SetDirty("Value");
			}
		}

		[SoapElement(ElementName = "WithoutRoles" )]
		[XmlElement(ElementName = "WithoutRoles"   )]
		public bool gxTpr_Withoutroles
		{
			get {
				return gxTv_SdtEventSubscriptionSDT_Withoutroles ;
			}
			set {
				gxTv_SdtEventSubscriptionSDT_Withoutroles = value;
				SetDirty("Withoutroles");
			}
		}

		public void initialize( )
		{
			gxTv_SdtEventSubscriptionSDT_Applicationid = 0;
			gxTv_SdtEventSubscriptionSDT_Authenticationtypename = "";
			gxTv_SdtEventSubscriptionSDT_Classname = "";
			gxTv_SdtEventSubscriptionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtEventSubscriptionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtEventSubscriptionSDT_Descripction = "";
			gxTv_SdtEventSubscriptionSDT_Description = "";
			gxTv_SdtEventSubscriptionSDT_Email = "";
			gxTv_SdtEventSubscriptionSDT_Event = "";
			gxTv_SdtEventSubscriptionSDT_Externalid = "";
			gxTv_SdtEventSubscriptionSDT_Filename = "";
			gxTv_SdtEventSubscriptionSDT_Gender = "";
			gxTv_SdtEventSubscriptionSDT_Guid = "";
			gxTv_SdtEventSubscriptionSDT_Id = "";
			gxTv_SdtEventSubscriptionSDT_Isactive = "";
			gxTv_SdtEventSubscriptionSDT_Isblocked = "";
			gxTv_SdtEventSubscriptionSDT_Isdeleted = "";
			gxTv_SdtEventSubscriptionSDT_Isenabledinrepository = "";
			gxTv_SdtEventSubscriptionSDT_Ismultivalue = false;
			gxTv_SdtEventSubscriptionSDT_Limit = 0;
			gxTv_SdtEventSubscriptionSDT_Loadcustomattributes = false;
			gxTv_SdtEventSubscriptionSDT_Methodname = "";
			gxTv_SdtEventSubscriptionSDT_Multivalues = "";
			gxTv_SdtEventSubscriptionSDT_Name = "";
			gxTv_SdtEventSubscriptionSDT_Names = "";
			gxTv_SdtEventSubscriptionSDT_Namespace = "";
			gxTv_SdtEventSubscriptionSDT_Permissionguid = "";
			gxTv_SdtEventSubscriptionSDT_Permissioninherit = false;
			gxTv_SdtEventSubscriptionSDT_Permissionname = "";
			gxTv_SdtEventSubscriptionSDT_Permissiontoken = "";
			gxTv_SdtEventSubscriptionSDT_Permissiontype = "";
			gxTv_SdtEventSubscriptionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtEventSubscriptionSDT_Returnanonymoususer = false;
			gxTv_SdtEventSubscriptionSDT_Roleid = 0;
			gxTv_SdtEventSubscriptionSDT_Roles = "";
			gxTv_SdtEventSubscriptionSDT_Searchable = "";
			gxTv_SdtEventSubscriptionSDT_Searchrolesinherited = false;
			gxTv_SdtEventSubscriptionSDT_Securitypolicyid = 0;
			gxTv_SdtEventSubscriptionSDT_Start = 0;
			gxTv_SdtEventSubscriptionSDT_Status = "";
			gxTv_SdtEventSubscriptionSDT_Usercreated = "";
			gxTv_SdtEventSubscriptionSDT_Userguid = "";
			gxTv_SdtEventSubscriptionSDT_Userupdated = "";
			gxTv_SdtEventSubscriptionSDT_Value = "";
			gxTv_SdtEventSubscriptionSDT_Withoutroles = false;
		}

		protected long gxTv_SdtEventSubscriptionSDT_Applicationid ;
		protected string gxTv_SdtEventSubscriptionSDT_Authenticationtypename ;
		protected string gxTv_SdtEventSubscriptionSDT_Classname ;
		protected DateTime gxTv_SdtEventSubscriptionSDT_Datecreated ;
		protected DateTime gxTv_SdtEventSubscriptionSDT_Dateupdated ;
		protected string gxTv_SdtEventSubscriptionSDT_Descripction ;
		protected string gxTv_SdtEventSubscriptionSDT_Description ;
		protected string gxTv_SdtEventSubscriptionSDT_Email ;
		protected string gxTv_SdtEventSubscriptionSDT_Event ;
		protected string gxTv_SdtEventSubscriptionSDT_Externalid ;
		protected string gxTv_SdtEventSubscriptionSDT_Filename ;
		protected string gxTv_SdtEventSubscriptionSDT_Gender ;
		protected string gxTv_SdtEventSubscriptionSDT_Guid ;
		protected string gxTv_SdtEventSubscriptionSDT_Id ;
		protected string gxTv_SdtEventSubscriptionSDT_Isactive ;
		protected string gxTv_SdtEventSubscriptionSDT_Isblocked ;
		protected string gxTv_SdtEventSubscriptionSDT_Isdeleted ;
		protected string gxTv_SdtEventSubscriptionSDT_Isenabledinrepository ;
		protected bool gxTv_SdtEventSubscriptionSDT_Ismultivalue ;
		protected int gxTv_SdtEventSubscriptionSDT_Limit ;
		protected bool gxTv_SdtEventSubscriptionSDT_Loadcustomattributes ;
		protected string gxTv_SdtEventSubscriptionSDT_Methodname ;
		protected string gxTv_SdtEventSubscriptionSDT_Multivalues ;
		protected string gxTv_SdtEventSubscriptionSDT_Name ;
		protected string gxTv_SdtEventSubscriptionSDT_Names ;
		protected string gxTv_SdtEventSubscriptionSDT_Namespace ;
		protected string gxTv_SdtEventSubscriptionSDT_Permissionguid ;
		protected bool gxTv_SdtEventSubscriptionSDT_Permissioninherit ;
		protected string gxTv_SdtEventSubscriptionSDT_Permissionname ;
		protected string gxTv_SdtEventSubscriptionSDT_Permissiontoken ;
		protected string gxTv_SdtEventSubscriptionSDT_Permissiontype ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtEventSubscriptionSDT_Properties ;
		protected bool gxTv_SdtEventSubscriptionSDT_Returnanonymoususer ;
		protected long gxTv_SdtEventSubscriptionSDT_Roleid ;
		protected string gxTv_SdtEventSubscriptionSDT_Roles ;
		protected string gxTv_SdtEventSubscriptionSDT_Searchable ;
		protected bool gxTv_SdtEventSubscriptionSDT_Searchrolesinherited ;
		protected int gxTv_SdtEventSubscriptionSDT_Securitypolicyid ;
		protected int gxTv_SdtEventSubscriptionSDT_Start ;
		protected string gxTv_SdtEventSubscriptionSDT_Status ;
		protected string gxTv_SdtEventSubscriptionSDT_Usercreated ;
		protected string gxTv_SdtEventSubscriptionSDT_Userguid ;
		protected string gxTv_SdtEventSubscriptionSDT_Userupdated ;
		protected string gxTv_SdtEventSubscriptionSDT_Value ;
		protected bool gxTv_SdtEventSubscriptionSDT_Withoutroles ;
	}
}
