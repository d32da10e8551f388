// Written from its callers (110 GAMRepository.cs, 110 repositoryconnectionbc.cs, 182 AgamApi.3.cs, 182 RepositoryConnectionGetKeys.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RepositoryConnectionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RepositoryConnectionSDT" )]
	[Serializable]
	public class SdtRepositoryConnectionSDT : GxUserType
	{
		public SdtRepositoryConnectionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepositoryConnectionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Address", gxTv_SdtRepositoryConnectionSDT_Address, false);
			AddObjectProperty("AddressList", gxTv_SdtRepositoryConnectionSDT_Addresslist, false);
			AddObjectProperty("AdministratorRoleId", gxTv_SdtRepositoryConnectionSDT_Administratorroleid, false);
			AddObjectProperty("AdministratorUserName", gxTv_SdtRepositoryConnectionSDT_Administratorusername, false);
			AddObjectProperty("AdministratorUserPassword", gxTv_SdtRepositoryConnectionSDT_Administratoruserpassword, false);
			AddObjectProperty("AdminRoleId", gxTv_SdtRepositoryConnectionSDT_Adminroleid, false);
			AddObjectProperty("AdminUserGUID", gxTv_SdtRepositoryConnectionSDT_Adminuserguid, false);
			AddObjectProperty("AllowOauthAccess", gxTv_SdtRepositoryConnectionSDT_Allowoauthaccess, false);
			AddObjectProperty("AllowUseExistingNamespace", gxTv_SdtRepositoryConnectionSDT_Allowuseexistingnamespace, false);
			AddObjectProperty("AnonymousUserGUID", gxTv_SdtRepositoryConnectionSDT_Anonymoususerguid, false);
			AddObjectProperty("Application", gxTv_SdtRepositoryConnectionSDT_Application, false);
			AddObjectProperty("CanRegisterUsers", gxTv_SdtRepositoryConnectionSDT_Canregisterusers, false);
			AddObjectProperty("ChallengeExpire", gxTv_SdtRepositoryConnectionSDT_Challengeexpire, false);
			AddObjectProperty("ConnectionFile", gxTv_SdtRepositoryConnectionSDT_Connectionfile, false);
			AddObjectProperty("ConnectionName", gxTv_SdtRepositoryConnectionSDT_Connectionname, false);
			AddObjectProperty("ConnectionType", gxTv_SdtRepositoryConnectionSDT_Connectiontype, false);
			AddObjectProperty("ConnectionUserName", gxTv_SdtRepositoryConnectionSDT_Connectionusername, false);
			AddObjectProperty("ConnectionUserPassword", gxTv_SdtRepositoryConnectionSDT_Connectionuserpassword, false);
			AddObjectProperty("CopyApplication", gxTv_SdtRepositoryConnectionSDT_Copyapplication, false);
			AddObjectProperty("CopyApplicationRolePermissions", gxTv_SdtRepositoryConnectionSDT_Copyapplicationrolepermissions, false);
			AddObjectProperty("CopyFromApplicationId", gxTv_SdtRepositoryConnectionSDT_Copyfromapplicationid, false);
			AddObjectProperty("CopyFromRepositoryId", gxTv_SdtRepositoryConnectionSDT_Copyfromrepositoryid, false);
			AddObjectProperty("CopyRoles", gxTv_SdtRepositoryConnectionSDT_Copyroles, false);
			AddObjectProperty("CopySecurityPolicies", gxTv_SdtRepositoryConnectionSDT_Copysecuritypolicies, false);
			AddObjectProperty("CreateGAMApplication", gxTv_SdtRepositoryConnectionSDT_Creategamapplication, false);
			AddObjectProperty("DateCreated", gxTv_SdtRepositoryConnectionSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtRepositoryConnectionSDT_Dateupdated, false);
			AddObjectProperty("DefaultRoleId", gxTv_SdtRepositoryConnectionSDT_Defaultroleid, false);
			AddObjectProperty("DefaultSecurityPolicyId", gxTv_SdtRepositoryConnectionSDT_Defaultsecuritypolicyid, false);
			AddObjectProperty("Description", gxTv_SdtRepositoryConnectionSDT_Description, false);
			AddObjectProperty("EncriptionKey", gxTv_SdtRepositoryConnectionSDT_Encriptionkey, false);
			AddObjectProperty("GAMUnblockUserTimeout", gxTv_SdtRepositoryConnectionSDT_Gamunblockusertimeout, false);
			AddObjectProperty("GenerateSessionStatistics", gxTv_SdtRepositoryConnectionSDT_Generatesessionstatistics, false);
			AddObjectProperty("GiveAnonymousSession", gxTv_SdtRepositoryConnectionSDT_Giveanonymoussession, false);
			AddObjectProperty("GUID", gxTv_SdtRepositoryConnectionSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtRepositoryConnectionSDT_Id, false);
			AddObjectProperty("Key", gxTv_SdtRepositoryConnectionSDT_Key, false);
			AddObjectProperty("Language", gxTv_SdtRepositoryConnectionSDT_Language, false);
			AddObjectProperty("Limit", gxTv_SdtRepositoryConnectionSDT_Limit, false);
			AddObjectProperty("LoginAttemptsToLockSession", gxTv_SdtRepositoryConnectionSDT_Loginattemptstolocksession, false);
			AddObjectProperty("LoginAttemptsToLockUser", gxTv_SdtRepositoryConnectionSDT_Loginattemptstolockuser, false);
			AddObjectProperty("MinimumAmountCharactersInLogin", gxTv_SdtRepositoryConnectionSDT_Minimumamountcharactersinlogin, false);
			AddObjectProperty("Name", gxTv_SdtRepositoryConnectionSDT_Name, false);
			AddObjectProperty("NameSpace", gxTv_SdtRepositoryConnectionSDT_Namespace, false);
			AddObjectProperty("SpecifyServer", gxTv_SdtRepositoryConnectionSDT_Specifyserver, false);
			AddObjectProperty("Start", gxTv_SdtRepositoryConnectionSDT_Start, false);
			AddObjectProperty("Type", gxTv_SdtRepositoryConnectionSDT_Type, false);
			AddObjectProperty("UserActivationMethod", gxTv_SdtRepositoryConnectionSDT_Useractivationmethod, false);
			AddObjectProperty("UserAutomaticActivationTimeout", gxTv_SdtRepositoryConnectionSDT_Userautomaticactivationtimeout, false);
			AddObjectProperty("UserCreated", gxTv_SdtRepositoryConnectionSDT_Usercreated, false);
			AddObjectProperty("UserIdentification", gxTv_SdtRepositoryConnectionSDT_Useridentification, false);
			AddObjectProperty("UserName", gxTv_SdtRepositoryConnectionSDT_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtRepositoryConnectionSDT_Userpassword, false);
			AddObjectProperty("UserRememberMeTimeout", gxTv_SdtRepositoryConnectionSDT_Userremembermetimeout, false);
			AddObjectProperty("UserRememberMeType", gxTv_SdtRepositoryConnectionSDT_Userremembermetype, false);
			AddObjectProperty("UserSessionCacheTimeout", gxTv_SdtRepositoryConnectionSDT_Usersessioncachetimeout, false);
			AddObjectProperty("UserUpdated", gxTv_SdtRepositoryConnectionSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "Address" )]
		[XmlElement(ElementName = "Address"   )]
		public string gxTpr_Address
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Address ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Address = value;
				SetDirty("Address");
			}
		}

		[SoapElement(ElementName = "AddressList" )]
		[XmlArray(ElementName = "AddressList"  )]
		[XmlArrayItemAttribute(typeof( SdtRepositoryConnectionSDT_Address ), ElementName = "RepositoryConnectionSDT.Address" , IsNullable = false )]
		public GXBaseCollection<SdtRepositoryConnectionSDT_Address> gxTpr_Addresslist
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Addresslist ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Addresslist = value;
				SetDirty("Addresslist");
			}
		}

		[SoapElement(ElementName = "AdministratorRoleId" )]
		[XmlElement(ElementName = "AdministratorRoleId"   )]
		public long gxTpr_Administratorroleid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Administratorroleid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Administratorroleid = value;
				SetDirty("Administratorroleid");
			}
		}

		[SoapElement(ElementName = "AdministratorUserName" )]
		[XmlElement(ElementName = "AdministratorUserName"   )]
		public string gxTpr_Administratorusername
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Administratorusername ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Administratorusername = value;
				SetDirty("Administratorusername");
			}
		}

		[SoapElement(ElementName = "AdministratorUserPassword" )]
		[XmlElement(ElementName = "AdministratorUserPassword"   )]
		public string gxTpr_Administratoruserpassword
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Administratoruserpassword ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Administratoruserpassword = value;
				SetDirty("Administratoruserpassword");
			}
		}

		[SoapElement(ElementName = "AdminRoleId" )]
		[XmlElement(ElementName = "AdminRoleId"   )]
		public long gxTpr_Adminroleid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Adminroleid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Adminroleid = value;
				SetDirty("Adminroleid");
			}
		}

		[SoapElement(ElementName = "AdminUserGUID" )]
		[XmlElement(ElementName = "AdminUserGUID"   )]
		public string gxTpr_Adminuserguid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Adminuserguid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Adminuserguid = value;
				SetDirty("Adminuserguid");
			}
		}

		[SoapElement(ElementName = "AllowOauthAccess" )]
		[XmlElement(ElementName = "AllowOauthAccess"   )]
		public bool gxTpr_Allowoauthaccess
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Allowoauthaccess ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Allowoauthaccess = value;
				SetDirty("Allowoauthaccess");
			}
		}

		[SoapElement(ElementName = "AllowUseExistingNamespace" )]
		[XmlElement(ElementName = "AllowUseExistingNamespace"   )]
		public bool gxTpr_Allowuseexistingnamespace
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Allowuseexistingnamespace ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Allowuseexistingnamespace = value;
				SetDirty("Allowuseexistingnamespace");
			}
		}

		[SoapElement(ElementName = "AnonymousUserGUID" )]
		[XmlElement(ElementName = "AnonymousUserGUID"   )]
		public string gxTpr_Anonymoususerguid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Anonymoususerguid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Anonymoususerguid = value;
				SetDirty("Anonymoususerguid");
			}
		}

		[SoapElement(ElementName = "Application" )]
		[XmlElement(ElementName = "Application"   )]
		public string gxTpr_Application
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Application ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Application = value;
				SetDirty("Application");
			}
		}

		[SoapElement(ElementName = "CanRegisterUsers" )]
		[XmlElement(ElementName = "CanRegisterUsers"   )]
		public bool gxTpr_Canregisterusers
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Canregisterusers ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Canregisterusers = value;
				SetDirty("Canregisterusers");
			}
		}

		[SoapElement(ElementName = "ChallengeExpire" )]
		[XmlElement(ElementName = "ChallengeExpire"   )]
		public int gxTpr_Challengeexpire
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Challengeexpire ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Challengeexpire = value;
				SetDirty("Challengeexpire");
			}
		}

		[SoapElement(ElementName = "ConnectionFile" )]
		[XmlElement(ElementName = "ConnectionFile"   )]
		public string gxTpr_Connectionfile
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Connectionfile ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Connectionfile = value;
				SetDirty("Connectionfile");
			}
		}

		[SoapElement(ElementName = "ConnectionName" )]
		[XmlElement(ElementName = "ConnectionName"   )]
		public string gxTpr_Connectionname
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Connectionname ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Connectionname = value;
				SetDirty("Connectionname");
			}
		}

		[SoapElement(ElementName = "ConnectionType" )]
		[XmlElement(ElementName = "ConnectionType"   )]
		public string gxTpr_Connectiontype
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Connectiontype ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Connectiontype = value;
				SetDirty("Connectiontype");
			}
		}

		[SoapElement(ElementName = "ConnectionUserName" )]
		[XmlElement(ElementName = "ConnectionUserName"   )]
		public string gxTpr_Connectionusername
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Connectionusername ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Connectionusername = value;
				SetDirty("Connectionusername");
			}
		}

		[SoapElement(ElementName = "ConnectionUserPassword" )]
		[XmlElement(ElementName = "ConnectionUserPassword"   )]
		public string gxTpr_Connectionuserpassword
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Connectionuserpassword ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Connectionuserpassword = value;
				SetDirty("Connectionuserpassword");
			}
		}

		[SoapElement(ElementName = "CopyApplication" )]
		[XmlElement(ElementName = "CopyApplication"   )]
		public bool gxTpr_Copyapplication
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copyapplication ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copyapplication = value;
				SetDirty("Copyapplication");
			}
		}

		[SoapElement(ElementName = "CopyApplicationRolePermissions" )]
		[XmlElement(ElementName = "CopyApplicationRolePermissions"   )]
		public bool gxTpr_Copyapplicationrolepermissions
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copyapplicationrolepermissions ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copyapplicationrolepermissions = value;
				SetDirty("Copyapplicationrolepermissions");
			}
		}

		[SoapElement(ElementName = "CopyFromApplicationId" )]
		[XmlElement(ElementName = "CopyFromApplicationId"   )]
		public long gxTpr_Copyfromapplicationid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copyfromapplicationid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copyfromapplicationid = value;
				SetDirty("Copyfromapplicationid");
			}
		}

		[SoapElement(ElementName = "CopyFromRepositoryId" )]
		[XmlElement(ElementName = "CopyFromRepositoryId"   )]
		public int gxTpr_Copyfromrepositoryid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copyfromrepositoryid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copyfromrepositoryid = value;
				SetDirty("Copyfromrepositoryid");
			}
		}

		[SoapElement(ElementName = "CopyRoles" )]
		[XmlElement(ElementName = "CopyRoles"   )]
		public bool gxTpr_Copyroles
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copyroles ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copyroles = value;
				SetDirty("Copyroles");
			}
		}

		[SoapElement(ElementName = "CopySecurityPolicies" )]
		[XmlElement(ElementName = "CopySecurityPolicies"   )]
		public bool gxTpr_Copysecuritypolicies
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Copysecuritypolicies ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Copysecuritypolicies = value;
				SetDirty("Copysecuritypolicies");
			}
		}

		[SoapElement(ElementName = "CreateGAMApplication" )]
		[XmlElement(ElementName = "CreateGAMApplication"   )]
		public bool gxTpr_Creategamapplication
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Creategamapplication ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Creategamapplication = value;
				SetDirty("Creategamapplication");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Datecreated ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "DefaultRoleId" )]
		[XmlElement(ElementName = "DefaultRoleId"   )]
		public long gxTpr_Defaultroleid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Defaultroleid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Defaultroleid = value;
				SetDirty("Defaultroleid");
			}
		}

		[SoapElement(ElementName = "DefaultSecurityPolicyId" )]
		[XmlElement(ElementName = "DefaultSecurityPolicyId"   )]
		public int gxTpr_Defaultsecuritypolicyid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Defaultsecuritypolicyid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Defaultsecuritypolicyid = value;
				SetDirty("Defaultsecuritypolicyid");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Description ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "EncriptionKey" )]
		[XmlElement(ElementName = "EncriptionKey"   )]
		public string gxTpr_Encriptionkey
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Encriptionkey ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Encriptionkey = value;
				SetDirty("Encriptionkey");
			}
		}

		[SoapElement(ElementName = "GAMUnblockUserTimeout" )]
		[XmlElement(ElementName = "GAMUnblockUserTimeout"   )]
		public short gxTpr_Gamunblockusertimeout
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Gamunblockusertimeout ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Gamunblockusertimeout = value;
				SetDirty("Gamunblockusertimeout");
			}
		}

		[SoapElement(ElementName = "GenerateSessionStatistics" )]
		[XmlElement(ElementName = "GenerateSessionStatistics"   )]
		public string gxTpr_Generatesessionstatistics
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Generatesessionstatistics ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Generatesessionstatistics = value;
				SetDirty("Generatesessionstatistics");
			}
		}

		[SoapElement(ElementName = "GiveAnonymousSession" )]
		[XmlElement(ElementName = "GiveAnonymousSession"   )]
		public bool gxTpr_Giveanonymoussession
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Giveanonymoussession ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Giveanonymoussession = value;
				SetDirty("Giveanonymoussession");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Guid ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Id ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Key ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Key = value;
				SetDirty("Key");
			}
		}

		[SoapElement(ElementName = "Language" )]
		[XmlElement(ElementName = "Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Language ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Limit ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoginAttemptsToLockSession" )]
		[XmlElement(ElementName = "LoginAttemptsToLockSession"   )]
		public short gxTpr_Loginattemptstolocksession
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Loginattemptstolocksession ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Loginattemptstolocksession = value;
				SetDirty("Loginattemptstolocksession");
			}
		}

		[SoapElement(ElementName = "LoginAttemptsToLockUser" )]
		[XmlElement(ElementName = "LoginAttemptsToLockUser"   )]
		public short gxTpr_Loginattemptstolockuser
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Loginattemptstolockuser ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Loginattemptstolockuser = value;
				SetDirty("Loginattemptstolockuser");
			}
		}

		[SoapElement(ElementName = "MinimumAmountCharactersInLogin" )]
		[XmlElement(ElementName = "MinimumAmountCharactersInLogin"   )]
		public short gxTpr_Minimumamountcharactersinlogin
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Minimumamountcharactersinlogin ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Minimumamountcharactersinlogin = value;
				SetDirty("Minimumamountcharactersinlogin");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Name ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NameSpace" )]
		[XmlElement(ElementName = "NameSpace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Namespace ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Namespace = value;
				SetDirty("Namespace");
			}
		}

		[SoapElement(ElementName = "SpecifyServer" )]
		[XmlElement(ElementName = "SpecifyServer"   )]
		public bool gxTpr_Specifyserver
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Specifyserver ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Specifyserver = value;
				SetDirty("Specifyserver");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Start ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Type ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserActivationMethod" )]
		[XmlElement(ElementName = "UserActivationMethod"   )]
		public string gxTpr_Useractivationmethod
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Useractivationmethod ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Useractivationmethod = value;
				SetDirty("Useractivationmethod");
			}
		}

		[SoapElement(ElementName = "UserAutomaticActivationTimeout" )]
		[XmlElement(ElementName = "UserAutomaticActivationTimeout"   )]
		public short gxTpr_Userautomaticactivationtimeout
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Userautomaticactivationtimeout ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Userautomaticactivationtimeout = value;
				SetDirty("Userautomaticactivationtimeout");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Usercreated ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserIdentification" )]
		[XmlElement(ElementName = "UserIdentification"   )]
		public string gxTpr_Useridentification
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Useridentification ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Useridentification = value;
				SetDirty("Useridentification");
			}
		}

		[SoapElement(ElementName = "UserName" )]
		[XmlElement(ElementName = "UserName"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Username ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "UserPassword" )]
		[XmlElement(ElementName = "UserPassword"   )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Userpassword ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		[SoapElement(ElementName = "UserRememberMeTimeout" )]
		[XmlElement(ElementName = "UserRememberMeTimeout"   )]
		public short gxTpr_Userremembermetimeout
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Userremembermetimeout ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Userremembermetimeout = value;
				SetDirty("Userremembermetimeout");
			}
		}

		[SoapElement(ElementName = "UserRememberMeType" )]
		[XmlElement(ElementName = "UserRememberMeType"   )]
		public string gxTpr_Userremembermetype
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Userremembermetype ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Userremembermetype = value;
				SetDirty("Userremembermetype");
			}
		}

		[SoapElement(ElementName = "UserSessionCacheTimeout" )]
		[XmlElement(ElementName = "UserSessionCacheTimeout"   )]
		public int gxTpr_Usersessioncachetimeout
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Usersessioncachetimeout ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Usersessioncachetimeout = value;
				SetDirty("Usersessioncachetimeout");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtRepositoryConnectionSDT_Userupdated ;
			}
			set {
				gxTv_SdtRepositoryConnectionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepositoryConnectionSDT_Address = "";
			gxTv_SdtRepositoryConnectionSDT_Addresslist = new GXBaseCollection<SdtRepositoryConnectionSDT_Address>(context, "RepositoryConnectionSDT.Address", "GAM");
			gxTv_SdtRepositoryConnectionSDT_Administratorroleid = 0;
			gxTv_SdtRepositoryConnectionSDT_Administratorusername = "";
			gxTv_SdtRepositoryConnectionSDT_Administratoruserpassword = "";
			gxTv_SdtRepositoryConnectionSDT_Adminroleid = 0;
			gxTv_SdtRepositoryConnectionSDT_Adminuserguid = "";
			gxTv_SdtRepositoryConnectionSDT_Allowoauthaccess = false;
			gxTv_SdtRepositoryConnectionSDT_Allowuseexistingnamespace = false;
			gxTv_SdtRepositoryConnectionSDT_Anonymoususerguid = "";
			gxTv_SdtRepositoryConnectionSDT_Application = "";
			gxTv_SdtRepositoryConnectionSDT_Canregisterusers = false;
			gxTv_SdtRepositoryConnectionSDT_Challengeexpire = 0;
			gxTv_SdtRepositoryConnectionSDT_Connectionfile = "";
			gxTv_SdtRepositoryConnectionSDT_Connectionname = "";
			gxTv_SdtRepositoryConnectionSDT_Connectiontype = "";
			gxTv_SdtRepositoryConnectionSDT_Connectionusername = "";
			gxTv_SdtRepositoryConnectionSDT_Connectionuserpassword = "";
			gxTv_SdtRepositoryConnectionSDT_Copyapplication = false;
			gxTv_SdtRepositoryConnectionSDT_Copyapplicationrolepermissions = false;
			gxTv_SdtRepositoryConnectionSDT_Copyfromapplicationid = 0;
			gxTv_SdtRepositoryConnectionSDT_Copyfromrepositoryid = 0;
			gxTv_SdtRepositoryConnectionSDT_Copyroles = false;
			gxTv_SdtRepositoryConnectionSDT_Copysecuritypolicies = false;
			gxTv_SdtRepositoryConnectionSDT_Creategamapplication = false;
			gxTv_SdtRepositoryConnectionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtRepositoryConnectionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtRepositoryConnectionSDT_Defaultroleid = 0;
			gxTv_SdtRepositoryConnectionSDT_Defaultsecuritypolicyid = 0;
			gxTv_SdtRepositoryConnectionSDT_Description = "";
			gxTv_SdtRepositoryConnectionSDT_Encriptionkey = "";
			gxTv_SdtRepositoryConnectionSDT_Gamunblockusertimeout = 0;
			gxTv_SdtRepositoryConnectionSDT_Generatesessionstatistics = "";
			gxTv_SdtRepositoryConnectionSDT_Giveanonymoussession = false;
			gxTv_SdtRepositoryConnectionSDT_Guid = "";
			gxTv_SdtRepositoryConnectionSDT_Id = 0;
			gxTv_SdtRepositoryConnectionSDT_Key = "";
			gxTv_SdtRepositoryConnectionSDT_Language = "";
			gxTv_SdtRepositoryConnectionSDT_Limit = 0;
			gxTv_SdtRepositoryConnectionSDT_Loginattemptstolocksession = 0;
			gxTv_SdtRepositoryConnectionSDT_Loginattemptstolockuser = 0;
			gxTv_SdtRepositoryConnectionSDT_Minimumamountcharactersinlogin = 0;
			gxTv_SdtRepositoryConnectionSDT_Name = "";
			gxTv_SdtRepositoryConnectionSDT_Namespace = "";
			gxTv_SdtRepositoryConnectionSDT_Specifyserver = false;
			gxTv_SdtRepositoryConnectionSDT_Start = 0;
			gxTv_SdtRepositoryConnectionSDT_Type = "";
			gxTv_SdtRepositoryConnectionSDT_Useractivationmethod = "";
			gxTv_SdtRepositoryConnectionSDT_Userautomaticactivationtimeout = 0;
			gxTv_SdtRepositoryConnectionSDT_Usercreated = "";
			gxTv_SdtRepositoryConnectionSDT_Useridentification = "";
			gxTv_SdtRepositoryConnectionSDT_Username = "";
			gxTv_SdtRepositoryConnectionSDT_Userpassword = "";
			gxTv_SdtRepositoryConnectionSDT_Userremembermetimeout = 0;
			gxTv_SdtRepositoryConnectionSDT_Userremembermetype = "";
			gxTv_SdtRepositoryConnectionSDT_Usersessioncachetimeout = 0;
			gxTv_SdtRepositoryConnectionSDT_Userupdated = "";
		}

		protected string gxTv_SdtRepositoryConnectionSDT_Address ;
		protected GXBaseCollection<SdtRepositoryConnectionSDT_Address> gxTv_SdtRepositoryConnectionSDT_Addresslist ;
		protected long gxTv_SdtRepositoryConnectionSDT_Administratorroleid ;
		protected string gxTv_SdtRepositoryConnectionSDT_Administratorusername ;
		protected string gxTv_SdtRepositoryConnectionSDT_Administratoruserpassword ;
		protected long gxTv_SdtRepositoryConnectionSDT_Adminroleid ;
		protected string gxTv_SdtRepositoryConnectionSDT_Adminuserguid ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Allowoauthaccess ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Allowuseexistingnamespace ;
		protected string gxTv_SdtRepositoryConnectionSDT_Anonymoususerguid ;
		protected string gxTv_SdtRepositoryConnectionSDT_Application ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Canregisterusers ;
		protected int gxTv_SdtRepositoryConnectionSDT_Challengeexpire ;
		protected string gxTv_SdtRepositoryConnectionSDT_Connectionfile ;
		protected string gxTv_SdtRepositoryConnectionSDT_Connectionname ;
		protected string gxTv_SdtRepositoryConnectionSDT_Connectiontype ;
		protected string gxTv_SdtRepositoryConnectionSDT_Connectionusername ;
		protected string gxTv_SdtRepositoryConnectionSDT_Connectionuserpassword ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Copyapplication ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Copyapplicationrolepermissions ;
		protected long gxTv_SdtRepositoryConnectionSDT_Copyfromapplicationid ;
		protected int gxTv_SdtRepositoryConnectionSDT_Copyfromrepositoryid ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Copyroles ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Copysecuritypolicies ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Creategamapplication ;
		protected DateTime gxTv_SdtRepositoryConnectionSDT_Datecreated ;
		protected DateTime gxTv_SdtRepositoryConnectionSDT_Dateupdated ;
		protected long gxTv_SdtRepositoryConnectionSDT_Defaultroleid ;
		protected int gxTv_SdtRepositoryConnectionSDT_Defaultsecuritypolicyid ;
		protected string gxTv_SdtRepositoryConnectionSDT_Description ;
		protected string gxTv_SdtRepositoryConnectionSDT_Encriptionkey ;
		protected short gxTv_SdtRepositoryConnectionSDT_Gamunblockusertimeout ;
		protected string gxTv_SdtRepositoryConnectionSDT_Generatesessionstatistics ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Giveanonymoussession ;
		protected string gxTv_SdtRepositoryConnectionSDT_Guid ;
		protected int gxTv_SdtRepositoryConnectionSDT_Id ;
		protected string gxTv_SdtRepositoryConnectionSDT_Key ;
		protected string gxTv_SdtRepositoryConnectionSDT_Language ;
		protected int gxTv_SdtRepositoryConnectionSDT_Limit ;
		protected short gxTv_SdtRepositoryConnectionSDT_Loginattemptstolocksession ;
		protected short gxTv_SdtRepositoryConnectionSDT_Loginattemptstolockuser ;
		protected short gxTv_SdtRepositoryConnectionSDT_Minimumamountcharactersinlogin ;
		protected string gxTv_SdtRepositoryConnectionSDT_Name ;
		protected string gxTv_SdtRepositoryConnectionSDT_Namespace ;
		protected bool gxTv_SdtRepositoryConnectionSDT_Specifyserver ;
		protected int gxTv_SdtRepositoryConnectionSDT_Start ;
		protected string gxTv_SdtRepositoryConnectionSDT_Type ;
		protected string gxTv_SdtRepositoryConnectionSDT_Useractivationmethod ;
		protected short gxTv_SdtRepositoryConnectionSDT_Userautomaticactivationtimeout ;
		protected string gxTv_SdtRepositoryConnectionSDT_Usercreated ;
		protected string gxTv_SdtRepositoryConnectionSDT_Useridentification ;
		protected string gxTv_SdtRepositoryConnectionSDT_Username ;
		protected string gxTv_SdtRepositoryConnectionSDT_Userpassword ;
		protected short gxTv_SdtRepositoryConnectionSDT_Userremembermetimeout ;
		protected string gxTv_SdtRepositoryConnectionSDT_Userremembermetype ;
		protected int gxTv_SdtRepositoryConnectionSDT_Usersessioncachetimeout ;
		protected string gxTv_SdtRepositoryConnectionSDT_Userupdated ;
	}
}
