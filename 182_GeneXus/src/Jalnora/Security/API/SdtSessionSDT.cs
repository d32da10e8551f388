// Written from its callers (110 GAMRepository.cs, 110 GAMSession.cs, 182 AgamApi.3.cs, 182 GAMAssignUserRolesToSession.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionSDT" )]
	[Serializable]
	public class SdtSessionSDT : GxUserType
	{
		public SdtSessionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtSessionSDT_Applicationid, false);
			AddObjectProperty("AuthenticationType", gxTv_SdtSessionSDT_Authenticationtype, false);
			AddObjectProperty("AuthenticationTypeName", gxTv_SdtSessionSDT_Authenticationtypename, false);
			AddObjectProperty("BrowserId", gxTv_SdtSessionSDT_Browserid, false);
			AddObjectProperty("Date", gxTv_SdtSessionSDT_Date, false);
			AddObjectProperty("Ended", gxTv_SdtSessionSDT_Ended, false);
			AddObjectProperty("Expires", gxTv_SdtSessionSDT_Expires, false);
			AddObjectProperty("ExternalExpires", gxTv_SdtSessionSDT_Externalexpires, false);
			AddObjectProperty("ExternalRefreshToken", gxTv_SdtSessionSDT_Externalrefreshtoken, false);
			AddObjectProperty("ExternalToken", gxTv_SdtSessionSDT_Externaltoken, false);
			AddObjectProperty("InitialDeviceId", gxTv_SdtSessionSDT_Initialdeviceid, false);
			AddObjectProperty("InitialIPAddress", gxTv_SdtSessionSDT_Initialipaddress, false);
			AddObjectProperty("InitialURL", gxTv_SdtSessionSDT_Initialurl, false);
			AddObjectProperty("IsAnonymous", gxTv_SdtSessionSDT_Isanonymous, false);
			AddObjectProperty("IsEnded", gxTv_SdtSessionSDT_Isended, false);
			AddObjectProperty("LastAccess", gxTv_SdtSessionSDT_Lastaccess, false);
			AddObjectProperty("LastAccessDB", gxTv_SdtSessionSDT_Lastaccessdb, false);
			AddObjectProperty("LastURL", gxTv_SdtSessionSDT_Lasturl, false);
			AddObjectProperty("LoginDate", gxTv_SdtSessionSDT_Logindate, false);
			AddObjectProperty("Loginretries", gxTv_SdtSessionSDT_Loginretries, false);
			AddObjectProperty("LoginRetryCount", gxTv_SdtSessionSDT_Loginretrycount, false);
			AddObjectProperty("OperatingSystemId", gxTv_SdtSessionSDT_Operatingsystemid, false);
			AddObjectProperty("Parenttoken", gxTv_SdtSessionSDT_Parenttoken, false);
			AddObjectProperty("PermissionToken", gxTv_SdtSessionSDT_Permissiontoken, false);
			AddObjectProperty("RefreshToken", gxTv_SdtSessionSDT_Refreshtoken, false);
			AddObjectProperty("Roles", gxTv_SdtSessionSDT_Roles, false);
			AddObjectProperty("Scope", gxTv_SdtSessionSDT_Scope, false);
			AddObjectProperty("Securitypolicy", gxTv_SdtSessionSDT_Securitypolicy, false);
			AddObjectProperty("SessionInDB", gxTv_SdtSessionSDT_Sessionindb, false);
			AddObjectProperty("Ssoresttoken", gxTv_SdtSessionSDT_Ssoresttoken, false);
			AddObjectProperty("Status", gxTv_SdtSessionSDT_Status, false);
			AddObjectProperty("Token", gxTv_SdtSessionSDT_Token, false);
			AddObjectProperty("Type", gxTv_SdtSessionSDT_Type, false);
			AddObjectProperty("User", gxTv_SdtSessionSDT_User, false);
			AddObjectProperty("Initialproperties", gxTv_SdtSessionSDT_Initialproperties, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtSessionSDT_Applicationid ;
			}
			set {
				gxTv_SdtSessionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "AuthenticationType" )]
		[XmlElement(ElementName = "AuthenticationType"   )]
		public string gxTpr_Authenticationtype
		{
			get {
				return gxTv_SdtSessionSDT_Authenticationtype ;
			}
			set {
				gxTv_SdtSessionSDT_Authenticationtype = value;
				SetDirty("Authenticationtype");
			}
		}

		[SoapElement(ElementName = "AuthenticationTypeName" )]
		[XmlElement(ElementName = "AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtSessionSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtSessionSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "BrowserId" )]
		[XmlElement(ElementName = "BrowserId"   )]
		public short gxTpr_Browserid
		{
			get {
				return gxTv_SdtSessionSDT_Browserid ;
			}
			set {
				gxTv_SdtSessionSDT_Browserid = value;
				SetDirty("Browserid");
			}
		}

		[SoapElement(ElementName = "Date" )]
		[XmlElement(ElementName = "Date"   )]
		public DateTime gxTpr_Date
		{
			get {
				return gxTv_SdtSessionSDT_Date ;
			}
			set {
				gxTv_SdtSessionSDT_Date = value;
				SetDirty("Date");
			}
		}

		[SoapElement(ElementName = "Ended" )]
		[XmlElement(ElementName = "Ended"   )]
		public DateTime gxTpr_Ended
		{
			get {
				return gxTv_SdtSessionSDT_Ended ;
			}
			set {
				gxTv_SdtSessionSDT_Ended = value;
				SetDirty("Ended");
			}
		}

		[SoapElement(ElementName = "Expires" )]
		[XmlElement(ElementName = "Expires"   )]
		public DateTime gxTpr_Expires
		{
			get {
				return gxTv_SdtSessionSDT_Expires ;
			}
			set {
				gxTv_SdtSessionSDT_Expires = value;
				SetDirty("Expires");
			}
		}

		[SoapElement(ElementName = "ExternalExpires" )]
		[XmlElement(ElementName = "ExternalExpires"   )]
		public DateTime gxTpr_Externalexpires
		{
			get {
				return gxTv_SdtSessionSDT_Externalexpires ;
			}
			set {
				gxTv_SdtSessionSDT_Externalexpires = value;
				SetDirty("Externalexpires");
			}
		}

		[SoapElement(ElementName = "ExternalRefreshToken" )]
		[XmlElement(ElementName = "ExternalRefreshToken"   )]
		public string gxTpr_Externalrefreshtoken
		{
			get {
				return gxTv_SdtSessionSDT_Externalrefreshtoken ;
			}
			set {
				gxTv_SdtSessionSDT_Externalrefreshtoken = value;
				SetDirty("Externalrefreshtoken");
			}
		}

		[SoapElement(ElementName = "ExternalToken" )]
		[XmlElement(ElementName = "ExternalToken"   )]
		public string gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtSessionSDT_Externaltoken ;
			}
			set {
				gxTv_SdtSessionSDT_Externaltoken = value;
				SetDirty("Externaltoken");
			}
		}

		[SoapElement(ElementName = "InitialDeviceId" )]
		[XmlElement(ElementName = "InitialDeviceId"   )]
		public string gxTpr_Initialdeviceid
		{
			get {
				return gxTv_SdtSessionSDT_Initialdeviceid ;
			}
			set {
				gxTv_SdtSessionSDT_Initialdeviceid = value;
				SetDirty("Initialdeviceid");
			}
		}

		[SoapElement(ElementName = "InitialIPAddress" )]
		[XmlElement(ElementName = "InitialIPAddress"   )]
		public string gxTpr_Initialipaddress
		{
			get {
				return gxTv_SdtSessionSDT_Initialipaddress ;
			}
			set {
				gxTv_SdtSessionSDT_Initialipaddress = value;
				SetDirty("Initialipaddress");
			}
		}

		[SoapElement(ElementName = "InitialURL" )]
		[XmlElement(ElementName = "InitialURL"   )]
		public string gxTpr_Initialurl
		{
			get {
				return gxTv_SdtSessionSDT_Initialurl ;
			}
			set {
				gxTv_SdtSessionSDT_Initialurl = value;
				SetDirty("Initialurl");
			}
		}

		[SoapElement(ElementName = "IsAnonymous" )]
		[XmlElement(ElementName = "IsAnonymous"   )]
		public bool gxTpr_Isanonymous
		{
			get {
				return gxTv_SdtSessionSDT_Isanonymous ;
			}
			set {
				gxTv_SdtSessionSDT_Isanonymous = value;
				SetDirty("Isanonymous");
			}
		}

		[SoapElement(ElementName = "IsEnded" )]
		[XmlElement(ElementName = "IsEnded"   )]
		public bool gxTpr_Isended
		{
			get {
				return gxTv_SdtSessionSDT_Isended ;
			}
			set {
				gxTv_SdtSessionSDT_Isended = value;
				SetDirty("Isended");
			}
		}

		[SoapElement(ElementName = "LastAccess" )]
		[XmlElement(ElementName = "LastAccess"   )]
		public DateTime gxTpr_Lastaccess
		{
			get {
				return gxTv_SdtSessionSDT_Lastaccess ;
			}
			set {
				gxTv_SdtSessionSDT_Lastaccess = value;
				SetDirty("Lastaccess");
			}
		}

		[SoapElement(ElementName = "LastAccessDB" )]
		[XmlElement(ElementName = "LastAccessDB"   )]
		public DateTime gxTpr_Lastaccessdb
		{
			get {
				return gxTv_SdtSessionSDT_Lastaccessdb ;
			}
			set {
				gxTv_SdtSessionSDT_Lastaccessdb = value;
				SetDirty("Lastaccessdb");
			}
		}

		[SoapElement(ElementName = "LastURL" )]
		[XmlElement(ElementName = "LastURL"   )]
		public string gxTpr_Lasturl
		{
			get {
				return gxTv_SdtSessionSDT_Lasturl ;
			}
			set {
				gxTv_SdtSessionSDT_Lasturl = value;
				SetDirty("Lasturl");
			}
		}

		[SoapElement(ElementName = "LoginDate" )]
		[XmlElement(ElementName = "LoginDate"   )]
		public DateTime gxTpr_Logindate
		{
			get {
				return gxTv_SdtSessionSDT_Logindate ;
			}
			set {
				gxTv_SdtSessionSDT_Logindate = value;
				SetDirty("Logindate");
			}
		}

		[SoapElement(ElementName = "Loginretries" )]
		[XmlArray(ElementName = "Loginretries"  )]
		[XmlArrayItemAttribute(typeof( SdtSessionSDT_LoginRetry ), ElementName = "SessionSDT.LoginRetry" , IsNullable = false )]
		public GXBaseCollection<SdtSessionSDT_LoginRetry> gxTpr_Loginretries
		{
			get {
				return gxTv_SdtSessionSDT_Loginretries ;
			}
			set {
				gxTv_SdtSessionSDT_Loginretries = value;
				SetDirty("Loginretries");
			}
		}

		[SoapElement(ElementName = "LoginRetryCount" )]
		[XmlElement(ElementName = "LoginRetryCount"   )]
		public int gxTpr_Loginretrycount
		{
			get {
				return gxTv_SdtSessionSDT_Loginretrycount ;
			}
			set {
				gxTv_SdtSessionSDT_Loginretrycount = value;
				SetDirty("Loginretrycount");
			}
		}

		[SoapElement(ElementName = "OperatingSystemId" )]
		[XmlElement(ElementName = "OperatingSystemId"   )]
		public short gxTpr_Operatingsystemid
		{
			get {
				return gxTv_SdtSessionSDT_Operatingsystemid ;
			}
			set {
				gxTv_SdtSessionSDT_Operatingsystemid = value;
				SetDirty("Operatingsystemid");
			}
		}

		[SoapElement(ElementName = "Parenttoken" )]
		[XmlElement(ElementName = "Parenttoken"   )]
		public string gxTpr_Parenttoken
		{
			get {
				return gxTv_SdtSessionSDT_Parenttoken ;
			}
			set {
				gxTv_SdtSessionSDT_Parenttoken = value;
				SetDirty("Parenttoken");
			}
		}

		[SoapElement(ElementName = "PermissionToken" )]
		[XmlElement(ElementName = "PermissionToken"   )]
		public string gxTpr_Permissiontoken
		{
			get {
				return gxTv_SdtSessionSDT_Permissiontoken ;
			}
			set {
				gxTv_SdtSessionSDT_Permissiontoken = value;
				SetDirty("Permissiontoken");
			}
		}

		[SoapElement(ElementName = "RefreshToken" )]
		[XmlElement(ElementName = "RefreshToken"   )]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtSessionSDT_Refreshtoken ;
			}
			set {
				gxTv_SdtSessionSDT_Refreshtoken = value;
				SetDirty("Refreshtoken");
			}
		}

		[SoapElement(ElementName = "Roles" )]
		[XmlArray(ElementName = "Roles"  )]
		[XmlArrayItemAttribute(typeof( SdtSessionRoleSDT ), ElementName = "SessionRoleSDT" , IsNullable = false )]
		public GXBaseCollection<SdtSessionRoleSDT> gxTpr_Roles
		{
			get {
				return gxTv_SdtSessionSDT_Roles ;
			}
			set {
				gxTv_SdtSessionSDT_Roles = value;
				SetDirty("Roles");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtSessionSDT_Scope ;
			}
			set {
				gxTv_SdtSessionSDT_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Securitypolicy" )]
		[XmlElement(ElementName = "Securitypolicy"   )]
		public SdtSecurityPolicySDT gxTpr_Securitypolicy
		{
			get {
				return gxTv_SdtSessionSDT_Securitypolicy ;
			}
			set {
				gxTv_SdtSessionSDT_Securitypolicy = value;
				SetDirty("Securitypolicy");
			}
		}

		[SoapElement(ElementName = "SessionInDB" )]
		[XmlElement(ElementName = "SessionInDB"   )]
		public bool gxTpr_Sessionindb
		{
			get {
				return gxTv_SdtSessionSDT_Sessionindb ;
			}
			set {
				gxTv_SdtSessionSDT_Sessionindb = value;
				SetDirty("Sessionindb");
			}
		}

		[SoapElement(ElementName = "Ssoresttoken" )]
		[XmlElement(ElementName = "Ssoresttoken"   )]
		public string gxTpr_Ssoresttoken
		{
			get {
				return gxTv_SdtSessionSDT_Ssoresttoken ;
			}
			set {
				gxTv_SdtSessionSDT_Ssoresttoken = value;
				SetDirty("Ssoresttoken");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtSessionSDT_Status ;
			}
			set {
				gxTv_SdtSessionSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtSessionSDT_Token ;
			}
			set {
				gxTv_SdtSessionSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtSessionSDT_Type ;
			}
			set {
				gxTv_SdtSessionSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "User" )]
		[XmlElement(ElementName = "User"   )]
		public SdtUserSDT gxTpr_User
		{
			get {
				return gxTv_SdtSessionSDT_User ;
			}
			set {
				gxTv_SdtSessionSDT_User = value;
				SetDirty("User");
			}
		}

		[SoapElement(ElementName = "Initialproperties" )]
		[XmlArray(ElementName = "Initialproperties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties
		{
			get {
				return gxTv_SdtSessionSDT_Initialproperties ;
			}
			set {
				gxTv_SdtSessionSDT_Initialproperties = value;
				SetDirty("Initialproperties");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionSDT_Applicationid = 0;
			gxTv_SdtSessionSDT_Authenticationtype = "";
			gxTv_SdtSessionSDT_Authenticationtypename = "";
			gxTv_SdtSessionSDT_Browserid = 0;
			gxTv_SdtSessionSDT_Date = DateTime.MinValue;
			gxTv_SdtSessionSDT_Ended = DateTime.MinValue;
			gxTv_SdtSessionSDT_Expires = DateTime.MinValue;
			gxTv_SdtSessionSDT_Externalexpires = DateTime.MinValue;
			gxTv_SdtSessionSDT_Externalrefreshtoken = "";
			gxTv_SdtSessionSDT_Externaltoken = "";
			gxTv_SdtSessionSDT_Initialdeviceid = "";
			gxTv_SdtSessionSDT_Initialipaddress = "";
			gxTv_SdtSessionSDT_Initialurl = "";
			gxTv_SdtSessionSDT_Isanonymous = false;
			gxTv_SdtSessionSDT_Isended = false;
			gxTv_SdtSessionSDT_Lastaccess = DateTime.MinValue;
			gxTv_SdtSessionSDT_Lastaccessdb = DateTime.MinValue;
			gxTv_SdtSessionSDT_Lasturl = "";
			gxTv_SdtSessionSDT_Logindate = DateTime.MinValue;
			gxTv_SdtSessionSDT_Loginretries = new GXBaseCollection<SdtSessionSDT_LoginRetry>(context, "SessionSDT.LoginRetry", "GAM");
			gxTv_SdtSessionSDT_Loginretrycount = 0;
			gxTv_SdtSessionSDT_Operatingsystemid = 0;
			gxTv_SdtSessionSDT_Parenttoken = "";
			gxTv_SdtSessionSDT_Permissiontoken = "";
			gxTv_SdtSessionSDT_Refreshtoken = "";
			gxTv_SdtSessionSDT_Roles = new GXBaseCollection<SdtSessionRoleSDT>(context, "SessionRoleSDT", "GAM");
			gxTv_SdtSessionSDT_Scope = "";
			gxTv_SdtSessionSDT_Securitypolicy = new SdtSecurityPolicySDT(context);
			gxTv_SdtSessionSDT_Sessionindb = false;
			gxTv_SdtSessionSDT_Ssoresttoken = "";
			gxTv_SdtSessionSDT_Status = "";
			gxTv_SdtSessionSDT_Token = "";
			gxTv_SdtSessionSDT_Type = 0;
			gxTv_SdtSessionSDT_User = new SdtUserSDT(context);
			gxTv_SdtSessionSDT_Initialproperties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
		}

		protected long gxTv_SdtSessionSDT_Applicationid ;
		protected string gxTv_SdtSessionSDT_Authenticationtype ;
		protected string gxTv_SdtSessionSDT_Authenticationtypename ;
		protected short gxTv_SdtSessionSDT_Browserid ;
		protected DateTime gxTv_SdtSessionSDT_Date ;
		protected DateTime gxTv_SdtSessionSDT_Ended ;
		protected DateTime gxTv_SdtSessionSDT_Expires ;
		protected DateTime gxTv_SdtSessionSDT_Externalexpires ;
		protected string gxTv_SdtSessionSDT_Externalrefreshtoken ;
		protected string gxTv_SdtSessionSDT_Externaltoken ;
		protected string gxTv_SdtSessionSDT_Initialdeviceid ;
		protected string gxTv_SdtSessionSDT_Initialipaddress ;
		protected string gxTv_SdtSessionSDT_Initialurl ;
		protected bool gxTv_SdtSessionSDT_Isanonymous ;
		protected bool gxTv_SdtSessionSDT_Isended ;
		protected DateTime gxTv_SdtSessionSDT_Lastaccess ;
		protected DateTime gxTv_SdtSessionSDT_Lastaccessdb ;
		protected string gxTv_SdtSessionSDT_Lasturl ;
		protected DateTime gxTv_SdtSessionSDT_Logindate ;
		protected GXBaseCollection<SdtSessionSDT_LoginRetry> gxTv_SdtSessionSDT_Loginretries ;
		protected int gxTv_SdtSessionSDT_Loginretrycount ;
		protected short gxTv_SdtSessionSDT_Operatingsystemid ;
		protected string gxTv_SdtSessionSDT_Parenttoken ;
		protected string gxTv_SdtSessionSDT_Permissiontoken ;
		protected string gxTv_SdtSessionSDT_Refreshtoken ;
		protected GXBaseCollection<SdtSessionRoleSDT> gxTv_SdtSessionSDT_Roles ;
		protected string gxTv_SdtSessionSDT_Scope ;
		protected SdtSecurityPolicySDT gxTv_SdtSessionSDT_Securitypolicy ;
		protected bool gxTv_SdtSessionSDT_Sessionindb ;
		protected string gxTv_SdtSessionSDT_Ssoresttoken ;
		protected string gxTv_SdtSessionSDT_Status ;
		protected string gxTv_SdtSessionSDT_Token ;
		protected short gxTv_SdtSessionSDT_Type ;
		protected SdtUserSDT gxTv_SdtSessionSDT_User ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtSessionSDT_Initialproperties ;
	}
}
