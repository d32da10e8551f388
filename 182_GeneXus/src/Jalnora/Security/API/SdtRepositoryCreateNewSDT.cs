// Written from its callers (): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RepositoryCreateNewSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RepositoryCreateNewSDT" )]
	[Serializable]
	public class SdtRepositoryCreateNewSDT : GxUserType
	{
		public SdtRepositoryCreateNewSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepositoryCreateNewSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Address", gxTv_SdtRepositoryCreateNewSDT_Address, false);
			AddObjectProperty("Addresslist", gxTv_SdtRepositoryCreateNewSDT_Addresslist, false);
			AddObjectProperty("AdministratorRoleId", gxTv_SdtRepositoryCreateNewSDT_Administratorroleid, false);
			AddObjectProperty("AdministratorUserName", gxTv_SdtRepositoryCreateNewSDT_Administratorusername, false);
			AddObjectProperty("AdministratorUserPassword", gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword, false);
			AddObjectProperty("AdminRoleId", gxTv_SdtRepositoryCreateNewSDT_Adminroleid, false);
			AddObjectProperty("AdminUserGUID", gxTv_SdtRepositoryCreateNewSDT_Adminuserguid, false);
			AddObjectProperty("AllowOauthAccess", gxTv_SdtRepositoryCreateNewSDT_Allowoauthaccess, false);
			AddObjectProperty("AllowUseExistingNamespace", gxTv_SdtRepositoryCreateNewSDT_Allowuseexistingnamespace, false);
			AddObjectProperty("AnonymousUserGUID", gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid, false);
			AddObjectProperty("Application", gxTv_SdtRepositoryCreateNewSDT_Application, false);
			AddObjectProperty("CanRegisterUsers", gxTv_SdtRepositoryCreateNewSDT_Canregisterusers, false);
			AddObjectProperty("ChallengeExpire", gxTv_SdtRepositoryCreateNewSDT_Challengeexpire, false);
			AddObjectProperty("ConnectionFile", gxTv_SdtRepositoryCreateNewSDT_Connectionfile, false);
			AddObjectProperty("ConnectionName", gxTv_SdtRepositoryCreateNewSDT_Connectionname, false);
			AddObjectProperty("ConnectionType", gxTv_SdtRepositoryCreateNewSDT_Connectiontype, false);
			AddObjectProperty("ConnectionUserName", gxTv_SdtRepositoryCreateNewSDT_Connectionusername, false);
			AddObjectProperty("ConnectionUserPassword", gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword, false);
			AddObjectProperty("CopyApplication", gxTv_SdtRepositoryCreateNewSDT_Copyapplication, false);
			AddObjectProperty("CopyApplicationRolePermissions", gxTv_SdtRepositoryCreateNewSDT_Copyapplicationrolepermissions, false);
			AddObjectProperty("CopyFromApplicationId", gxTv_SdtRepositoryCreateNewSDT_Copyfromapplicationid, false);
			AddObjectProperty("CopyFromRepositoryId", gxTv_SdtRepositoryCreateNewSDT_Copyfromrepositoryid, false);
			AddObjectProperty("CopyRoles", gxTv_SdtRepositoryCreateNewSDT_Copyroles, false);
			AddObjectProperty("CopySecurityPolicies", gxTv_SdtRepositoryCreateNewSDT_Copysecuritypolicies, false);
			AddObjectProperty("CreateGAMApplication", gxTv_SdtRepositoryCreateNewSDT_Creategamapplication, false);
			AddObjectProperty("DateCreated", gxTv_SdtRepositoryCreateNewSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtRepositoryCreateNewSDT_Dateupdated, false);
			AddObjectProperty("DefaultRoleId", gxTv_SdtRepositoryCreateNewSDT_Defaultroleid, false);
			AddObjectProperty("DefaultSecurityPolicyId", gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid, false);
			AddObjectProperty("Description", gxTv_SdtRepositoryCreateNewSDT_Description, false);
			AddObjectProperty("EncriptionKey", gxTv_SdtRepositoryCreateNewSDT_Encriptionkey, false);
			AddObjectProperty("GAMUnblockUserTimeout", gxTv_SdtRepositoryCreateNewSDT_Gamunblockusertimeout, false);
			AddObjectProperty("GenerateSessionStatistics", gxTv_SdtRepositoryCreateNewSDT_Generatesessionstatistics, false);
			AddObjectProperty("GiveAnonymousSession", gxTv_SdtRepositoryCreateNewSDT_Giveanonymoussession, false);
			AddObjectProperty("GUID", gxTv_SdtRepositoryCreateNewSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtRepositoryCreateNewSDT_Id, false);
			AddObjectProperty("Key", gxTv_SdtRepositoryCreateNewSDT_Key, false);
			AddObjectProperty("Language", gxTv_SdtRepositoryCreateNewSDT_Language, false);
			AddObjectProperty("Limit", gxTv_SdtRepositoryCreateNewSDT_Limit, false);
			AddObjectProperty("LoginAttemptsToLockSession", gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolocksession, false);
			AddObjectProperty("LoginAttemptsToLockUser", gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolockuser, false);
			AddObjectProperty("MinimumAmountCharactersInLogin", gxTv_SdtRepositoryCreateNewSDT_Minimumamountcharactersinlogin, false);
			AddObjectProperty("Name", gxTv_SdtRepositoryCreateNewSDT_Name, false);
			AddObjectProperty("NameSpace", gxTv_SdtRepositoryCreateNewSDT_Namespace, false);
			AddObjectProperty("SpecifyServer", gxTv_SdtRepositoryCreateNewSDT_Specifyserver, false);
			AddObjectProperty("Start", gxTv_SdtRepositoryCreateNewSDT_Start, false);
			AddObjectProperty("Type", gxTv_SdtRepositoryCreateNewSDT_Type, false);
			AddObjectProperty("UserActivationMethod", gxTv_SdtRepositoryCreateNewSDT_Useractivationmethod, false);
			AddObjectProperty("UserAutomaticActivationTimeout", gxTv_SdtRepositoryCreateNewSDT_Userautomaticactivationtimeout, false);
			AddObjectProperty("UserCreated", gxTv_SdtRepositoryCreateNewSDT_Usercreated, false);
			AddObjectProperty("UserIdentification", gxTv_SdtRepositoryCreateNewSDT_Useridentification, false);
			AddObjectProperty("UserName", gxTv_SdtRepositoryCreateNewSDT_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtRepositoryCreateNewSDT_Userpassword, false);
			AddObjectProperty("UserRememberMeTimeout", gxTv_SdtRepositoryCreateNewSDT_Userremembermetimeout, false);
			AddObjectProperty("UserRememberMeType", gxTv_SdtRepositoryCreateNewSDT_Userremembermetype, false);
			AddObjectProperty("UserSessionCacheTimeout", gxTv_SdtRepositoryCreateNewSDT_Usersessioncachetimeout, false);
			AddObjectProperty("UserUpdated", gxTv_SdtRepositoryCreateNewSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "Address" )]
		[XmlElement(ElementName = "Address"   )]
		public string gxTpr_Address
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Address ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Address = value;
				SetDirty("Address");
			}
		}

		[SoapElement(ElementName = "Addresslist" )]
		[XmlElement(ElementName = "Addresslist"   )]
		public string gxTpr_Addresslist
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Addresslist ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Addresslist = value;
				SetDirty("Addresslist");
			}
		}

		[SoapElement(ElementName = "AdministratorRoleId" )]
		[XmlElement(ElementName = "AdministratorRoleId"   )]
		public long gxTpr_Administratorroleid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Administratorroleid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Administratorroleid = value;
				SetDirty("Administratorroleid");
			}
		}

		[SoapElement(ElementName = "AdministratorUserName" )]
		[XmlElement(ElementName = "AdministratorUserName"   )]
		public string gxTpr_Administratorusername
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Administratorusername ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Administratorusername = value;
				SetDirty("Administratorusername");
			}
		}

		[SoapElement(ElementName = "AdministratorUserPassword" )]
		[XmlElement(ElementName = "AdministratorUserPassword"   )]
		public string gxTpr_Administratoruserpassword
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword = value;
				SetDirty("Administratoruserpassword");
			}
		}

		[SoapElement(ElementName = "AdminRoleId" )]
		[XmlElement(ElementName = "AdminRoleId"   )]
		public long gxTpr_Adminroleid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Adminroleid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Adminroleid = value;
				SetDirty("Adminroleid");
			}
		}

		[SoapElement(ElementName = "AdminUserGUID" )]
		[XmlElement(ElementName = "AdminUserGUID"   )]
		public string gxTpr_Adminuserguid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Adminuserguid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Adminuserguid = value;
				SetDirty("Adminuserguid");
			}
		}

		[SoapElement(ElementName = "AllowOauthAccess" )]
		[XmlElement(ElementName = "AllowOauthAccess"   )]
		public bool gxTpr_Allowoauthaccess
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Allowoauthaccess ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Allowoauthaccess = value;
				SetDirty("Allowoauthaccess");
			}
		}

		[SoapElement(ElementName = "AllowUseExistingNamespace" )]
		[XmlElement(ElementName = "AllowUseExistingNamespace"   )]
		public bool gxTpr_Allowuseexistingnamespace
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Allowuseexistingnamespace ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Allowuseexistingnamespace = value;
				SetDirty("Allowuseexistingnamespace");
			}
		}

		[SoapElement(ElementName = "AnonymousUserGUID" )]
		[XmlElement(ElementName = "AnonymousUserGUID"   )]
		public string gxTpr_Anonymoususerguid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid = value;
				SetDirty("Anonymoususerguid");
			}
		}

		[SoapElement(ElementName = "Application" )]
		[XmlElement(ElementName = "Application"   )]
		public string gxTpr_Application
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Application ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Application = value;
				SetDirty("Application");
			}
		}

		[SoapElement(ElementName = "CanRegisterUsers" )]
		[XmlElement(ElementName = "CanRegisterUsers"   )]
		public bool gxTpr_Canregisterusers
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Canregisterusers ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Canregisterusers = value;
				SetDirty("Canregisterusers");
			}
		}

		[SoapElement(ElementName = "ChallengeExpire" )]
		[XmlElement(ElementName = "ChallengeExpire"   )]
		public int gxTpr_Challengeexpire
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Challengeexpire ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Challengeexpire = value;
				SetDirty("Challengeexpire");
			}
		}

		[SoapElement(ElementName = "ConnectionFile" )]
		[XmlElement(ElementName = "ConnectionFile"   )]
		public string gxTpr_Connectionfile
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Connectionfile ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Connectionfile = value;
				SetDirty("Connectionfile");
			}
		}

		[SoapElement(ElementName = "ConnectionName" )]
		[XmlElement(ElementName = "ConnectionName"   )]
		public string gxTpr_Connectionname
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Connectionname ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Connectionname = value;
				SetDirty("Connectionname");
			}
		}

		[SoapElement(ElementName = "ConnectionType" )]
		[XmlElement(ElementName = "ConnectionType"   )]
		public string gxTpr_Connectiontype
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Connectiontype ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Connectiontype = value;
				SetDirty("Connectiontype");
			}
		}

		[SoapElement(ElementName = "ConnectionUserName" )]
		[XmlElement(ElementName = "ConnectionUserName"   )]
		public string gxTpr_Connectionusername
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Connectionusername ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Connectionusername = value;
				SetDirty("Connectionusername");
			}
		}

		[SoapElement(ElementName = "ConnectionUserPassword" )]
		[XmlElement(ElementName = "ConnectionUserPassword"   )]
		public string gxTpr_Connectionuserpassword
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword = value;
				SetDirty("Connectionuserpassword");
			}
		}

		[SoapElement(ElementName = "CopyApplication" )]
		[XmlElement(ElementName = "CopyApplication"   )]
		public bool gxTpr_Copyapplication
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copyapplication ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copyapplication = value;
				SetDirty("Copyapplication");
			}
		}

		[SoapElement(ElementName = "CopyApplicationRolePermissions" )]
		[XmlElement(ElementName = "CopyApplicationRolePermissions"   )]
		public bool gxTpr_Copyapplicationrolepermissions
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copyapplicationrolepermissions ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copyapplicationrolepermissions = value;
				SetDirty("Copyapplicationrolepermissions");
			}
		}

		[SoapElement(ElementName = "CopyFromApplicationId" )]
		[XmlElement(ElementName = "CopyFromApplicationId"   )]
		public long gxTpr_Copyfromapplicationid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copyfromapplicationid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copyfromapplicationid = value;
				SetDirty("Copyfromapplicationid");
			}
		}

		[SoapElement(ElementName = "CopyFromRepositoryId" )]
		[XmlElement(ElementName = "CopyFromRepositoryId"   )]
		public int gxTpr_Copyfromrepositoryid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copyfromrepositoryid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copyfromrepositoryid = value;
				SetDirty("Copyfromrepositoryid");
			}
		}

		[SoapElement(ElementName = "CopyRoles" )]
		[XmlElement(ElementName = "CopyRoles"   )]
		public bool gxTpr_Copyroles
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copyroles ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copyroles = value;
				SetDirty("Copyroles");
			}
		}

		[SoapElement(ElementName = "CopySecurityPolicies" )]
		[XmlElement(ElementName = "CopySecurityPolicies"   )]
		public bool gxTpr_Copysecuritypolicies
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Copysecuritypolicies ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Copysecuritypolicies = value;
				SetDirty("Copysecuritypolicies");
			}
		}

		[SoapElement(ElementName = "CreateGAMApplication" )]
		[XmlElement(ElementName = "CreateGAMApplication"   )]
		public bool gxTpr_Creategamapplication
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Creategamapplication ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Creategamapplication = value;
				SetDirty("Creategamapplication");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Datecreated ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Dateupdated ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "DefaultRoleId" )]
		[XmlElement(ElementName = "DefaultRoleId"   )]
		public long gxTpr_Defaultroleid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Defaultroleid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Defaultroleid = value;
				SetDirty("Defaultroleid");
			}
		}

		[SoapElement(ElementName = "DefaultSecurityPolicyId" )]
		[XmlElement(ElementName = "DefaultSecurityPolicyId"   )]
		public int gxTpr_Defaultsecuritypolicyid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid = value;
				SetDirty("Defaultsecuritypolicyid");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Description ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "EncriptionKey" )]
		[XmlElement(ElementName = "EncriptionKey"   )]
		public string gxTpr_Encriptionkey
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Encriptionkey ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Encriptionkey = value;
				SetDirty("Encriptionkey");
			}
		}

		[SoapElement(ElementName = "GAMUnblockUserTimeout" )]
		[XmlElement(ElementName = "GAMUnblockUserTimeout"   )]
		public short gxTpr_Gamunblockusertimeout
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Gamunblockusertimeout ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Gamunblockusertimeout = value;
				SetDirty("Gamunblockusertimeout");
			}
		}

		[SoapElement(ElementName = "GenerateSessionStatistics" )]
		[XmlElement(ElementName = "GenerateSessionStatistics"   )]
		public string gxTpr_Generatesessionstatistics
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Generatesessionstatistics ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Generatesessionstatistics = value;
				SetDirty("Generatesessionstatistics");
			}
		}

		[SoapElement(ElementName = "GiveAnonymousSession" )]
		[XmlElement(ElementName = "GiveAnonymousSession"   )]
		public bool gxTpr_Giveanonymoussession
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Giveanonymoussession ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Giveanonymoussession = value;
				SetDirty("Giveanonymoussession");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Guid ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Id ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Key ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Key = value;
				SetDirty("Key");
			}
		}

		[SoapElement(ElementName = "Language" )]
		[XmlElement(ElementName = "Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Language ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Limit ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoginAttemptsToLockSession" )]
		[XmlElement(ElementName = "LoginAttemptsToLockSession"   )]
		public short gxTpr_Loginattemptstolocksession
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolocksession ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolocksession = value;
				SetDirty("Loginattemptstolocksession");
			}
		}

		[SoapElement(ElementName = "LoginAttemptsToLockUser" )]
		[XmlElement(ElementName = "LoginAttemptsToLockUser"   )]
		public short gxTpr_Loginattemptstolockuser
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolockuser ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolockuser = value;
				SetDirty("Loginattemptstolockuser");
			}
		}

		[SoapElement(ElementName = "MinimumAmountCharactersInLogin" )]
		[XmlElement(ElementName = "MinimumAmountCharactersInLogin"   )]
		public short gxTpr_Minimumamountcharactersinlogin
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Minimumamountcharactersinlogin ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Minimumamountcharactersinlogin = value;
				SetDirty("Minimumamountcharactersinlogin");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Name ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "NameSpace" )]
		[XmlElement(ElementName = "NameSpace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Namespace ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Namespace = value;
				SetDirty("Namespace");
			}
		}

		[SoapElement(ElementName = "SpecifyServer" )]
		[XmlElement(ElementName = "SpecifyServer"   )]
		public bool gxTpr_Specifyserver
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Specifyserver ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Specifyserver = value;
				SetDirty("Specifyserver");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Start ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Type ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserActivationMethod" )]
		[XmlElement(ElementName = "UserActivationMethod"   )]
		public string gxTpr_Useractivationmethod
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Useractivationmethod ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Useractivationmethod = value;
				SetDirty("Useractivationmethod");
			}
		}

		[SoapElement(ElementName = "UserAutomaticActivationTimeout" )]
		[XmlElement(ElementName = "UserAutomaticActivationTimeout"   )]
		public short gxTpr_Userautomaticactivationtimeout
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Userautomaticactivationtimeout ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Userautomaticactivationtimeout = value;
				SetDirty("Userautomaticactivationtimeout");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Usercreated ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserIdentification" )]
		[XmlElement(ElementName = "UserIdentification"   )]
		public string gxTpr_Useridentification
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Useridentification ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Useridentification = value;
				SetDirty("Useridentification");
			}
		}

		[SoapElement(ElementName = "UserName" )]
		[XmlElement(ElementName = "UserName"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Username ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "UserPassword" )]
		[XmlElement(ElementName = "UserPassword"   )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Userpassword ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		[SoapElement(ElementName = "UserRememberMeTimeout" )]
		[XmlElement(ElementName = "UserRememberMeTimeout"   )]
		public short gxTpr_Userremembermetimeout
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Userremembermetimeout ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Userremembermetimeout = value;
				SetDirty("Userremembermetimeout");
			}
		}

		[SoapElement(ElementName = "UserRememberMeType" )]
		[XmlElement(ElementName = "UserRememberMeType"   )]
		public string gxTpr_Userremembermetype
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Userremembermetype ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Userremembermetype = value;
				SetDirty("Userremembermetype");
			}
		}

		[SoapElement(ElementName = "UserSessionCacheTimeout" )]
		[XmlElement(ElementName = "UserSessionCacheTimeout"   )]
		public int gxTpr_Usersessioncachetimeout
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Usersessioncachetimeout ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Usersessioncachetimeout = value;
				SetDirty("Usersessioncachetimeout");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtRepositoryCreateNewSDT_Userupdated ;
			}
			set {
				gxTv_SdtRepositoryCreateNewSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepositoryCreateNewSDT_Address = "";
			gxTv_SdtRepositoryCreateNewSDT_Addresslist = "";
			gxTv_SdtRepositoryCreateNewSDT_Administratorroleid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Administratorusername = "";
			gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword = "";
			gxTv_SdtRepositoryCreateNewSDT_Adminroleid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Adminuserguid = "";
			gxTv_SdtRepositoryCreateNewSDT_Allowoauthaccess = false;
			gxTv_SdtRepositoryCreateNewSDT_Allowuseexistingnamespace = false;
			gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid = "";
			gxTv_SdtRepositoryCreateNewSDT_Application = "";
			gxTv_SdtRepositoryCreateNewSDT_Canregisterusers = false;
			gxTv_SdtRepositoryCreateNewSDT_Challengeexpire = 0;
			gxTv_SdtRepositoryCreateNewSDT_Connectionfile = "";
			gxTv_SdtRepositoryCreateNewSDT_Connectionname = "";
			gxTv_SdtRepositoryCreateNewSDT_Connectiontype = "";
			gxTv_SdtRepositoryCreateNewSDT_Connectionusername = "";
			gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword = "";
			gxTv_SdtRepositoryCreateNewSDT_Copyapplication = false;
			gxTv_SdtRepositoryCreateNewSDT_Copyapplicationrolepermissions = false;
			gxTv_SdtRepositoryCreateNewSDT_Copyfromapplicationid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Copyfromrepositoryid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Copyroles = false;
			gxTv_SdtRepositoryCreateNewSDT_Copysecuritypolicies = false;
			gxTv_SdtRepositoryCreateNewSDT_Creategamapplication = false;
			gxTv_SdtRepositoryCreateNewSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtRepositoryCreateNewSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtRepositoryCreateNewSDT_Defaultroleid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid = 0;
			gxTv_SdtRepositoryCreateNewSDT_Description = "";
			gxTv_SdtRepositoryCreateNewSDT_Encriptionkey = "";
			gxTv_SdtRepositoryCreateNewSDT_Gamunblockusertimeout = 0;
			gxTv_SdtRepositoryCreateNewSDT_Generatesessionstatistics = "";
			gxTv_SdtRepositoryCreateNewSDT_Giveanonymoussession = false;
			gxTv_SdtRepositoryCreateNewSDT_Guid = "";
			gxTv_SdtRepositoryCreateNewSDT_Id = 0;
			gxTv_SdtRepositoryCreateNewSDT_Key = "";
			gxTv_SdtRepositoryCreateNewSDT_Language = "";
			gxTv_SdtRepositoryCreateNewSDT_Limit = 0;
			gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolocksession = 0;
			gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolockuser = 0;
			gxTv_SdtRepositoryCreateNewSDT_Minimumamountcharactersinlogin = 0;
			gxTv_SdtRepositoryCreateNewSDT_Name = "";
			gxTv_SdtRepositoryCreateNewSDT_Namespace = "";
			gxTv_SdtRepositoryCreateNewSDT_Specifyserver = false;
			gxTv_SdtRepositoryCreateNewSDT_Start = 0;
			gxTv_SdtRepositoryCreateNewSDT_Type = "";
			gxTv_SdtRepositoryCreateNewSDT_Useractivationmethod = "";
			gxTv_SdtRepositoryCreateNewSDT_Userautomaticactivationtimeout = 0;
			gxTv_SdtRepositoryCreateNewSDT_Usercreated = "";
			gxTv_SdtRepositoryCreateNewSDT_Useridentification = "";
			gxTv_SdtRepositoryCreateNewSDT_Username = "";
			gxTv_SdtRepositoryCreateNewSDT_Userpassword = "";
			gxTv_SdtRepositoryCreateNewSDT_Userremembermetimeout = 0;
			gxTv_SdtRepositoryCreateNewSDT_Userremembermetype = "";
			gxTv_SdtRepositoryCreateNewSDT_Usersessioncachetimeout = 0;
			gxTv_SdtRepositoryCreateNewSDT_Userupdated = "";
		}

		protected string gxTv_SdtRepositoryCreateNewSDT_Address ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Addresslist ;
		protected long gxTv_SdtRepositoryCreateNewSDT_Administratorroleid ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Administratorusername ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword ;
		protected long gxTv_SdtRepositoryCreateNewSDT_Adminroleid ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Adminuserguid ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Allowoauthaccess ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Allowuseexistingnamespace ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Application ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Canregisterusers ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Challengeexpire ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Connectionfile ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Connectionname ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Connectiontype ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Connectionusername ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Copyapplication ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Copyapplicationrolepermissions ;
		protected long gxTv_SdtRepositoryCreateNewSDT_Copyfromapplicationid ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Copyfromrepositoryid ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Copyroles ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Copysecuritypolicies ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Creategamapplication ;
		protected DateTime gxTv_SdtRepositoryCreateNewSDT_Datecreated ;
		protected DateTime gxTv_SdtRepositoryCreateNewSDT_Dateupdated ;
		protected long gxTv_SdtRepositoryCreateNewSDT_Defaultroleid ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Description ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Encriptionkey ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Gamunblockusertimeout ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Generatesessionstatistics ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Giveanonymoussession ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Guid ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Id ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Key ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Language ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Limit ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolocksession ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Loginattemptstolockuser ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Minimumamountcharactersinlogin ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Name ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Namespace ;
		protected bool gxTv_SdtRepositoryCreateNewSDT_Specifyserver ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Start ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Type ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Useractivationmethod ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Userautomaticactivationtimeout ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Usercreated ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Useridentification ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Username ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Userpassword ;
		protected short gxTv_SdtRepositoryCreateNewSDT_Userremembermetimeout ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Userremembermetype ;
		protected int gxTv_SdtRepositoryCreateNewSDT_Usersessioncachetimeout ;
		protected string gxTv_SdtRepositoryCreateNewSDT_Userupdated ;
	}
}
