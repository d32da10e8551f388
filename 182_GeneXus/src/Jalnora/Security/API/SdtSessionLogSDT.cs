// Written from its callers (110 GAMRepository.cs, 110 GAMSessionLog.cs, 182 AgamApi.3.cs, 182 repositorygetsessionlogs.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionLogSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionLogSDT" )]
	[Serializable]
	public class SdtSessionLogSDT : GxUserType
	{
		public SdtSessionLogSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionLogSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationData", gxTv_SdtSessionLogSDT_Applicationdata, false);
			AddObjectProperty("ApplicationId", gxTv_SdtSessionLogSDT_Applicationid, false);
			AddObjectProperty("AuthenticatedLogin", gxTv_SdtSessionLogSDT_Authenticatedlogin, false);
			AddObjectProperty("Authenticationtypename", gxTv_SdtSessionLogSDT_Authenticationtypename, false);
			AddObjectProperty("BrowserId", gxTv_SdtSessionLogSDT_Browserid, false);
			AddObjectProperty("Date", gxTv_SdtSessionLogSDT_Date, false);
			AddObjectProperty("Ended", gxTv_SdtSessionLogSDT_Ended, false);
			AddObjectProperty("Endedbyotherlogin", gxTv_SdtSessionLogSDT_Endedbyotherlogin, false);
			AddObjectProperty("Expires", gxTv_SdtSessionLogSDT_Expires, false);
			AddObjectProperty("Externalexpires", gxTv_SdtSessionLogSDT_Externalexpires, false);
			AddObjectProperty("Externalrefreshtoken", gxTv_SdtSessionLogSDT_Externalrefreshtoken, false);
			AddObjectProperty("ExternalToken", gxTv_SdtSessionLogSDT_Externaltoken, false);
			AddObjectProperty("Fulllog", gxTv_SdtSessionLogSDT_Fulllog, false);
			AddObjectProperty("Idtoken", gxTv_SdtSessionLogSDT_Idtoken, false);
			AddObjectProperty("InitialDeviceId", gxTv_SdtSessionLogSDT_Initialdeviceid, false);
			AddObjectProperty("InitialIPAddress", gxTv_SdtSessionLogSDT_Initialipaddress, false);
			AddObjectProperty("Initialproperties", gxTv_SdtSessionLogSDT_Initialproperties, false);
			AddObjectProperty("InitialURL", gxTv_SdtSessionLogSDT_Initialurl, false);
			AddObjectProperty("IsAnonymous", gxTv_SdtSessionLogSDT_Isanonymous, false);
			AddObjectProperty("LastAccess", gxTv_SdtSessionLogSDT_Lastaccess, false);
			AddObjectProperty("LastURL", gxTv_SdtSessionLogSDT_Lasturl, false);
			AddObjectProperty("LoginDate", gxTv_SdtSessionLogSDT_Logindate, false);
			AddObjectProperty("Loginretries", gxTv_SdtSessionLogSDT_Loginretries, false);
			AddObjectProperty("LoginRetryCount", gxTv_SdtSessionLogSDT_Loginretrycount, false);
			AddObjectProperty("OperatingSystemId", gxTv_SdtSessionLogSDT_Operatingsystemid, false);
			AddObjectProperty("Parenttoken", gxTv_SdtSessionLogSDT_Parenttoken, false);
			AddObjectProperty("RefreshToken", gxTv_SdtSessionLogSDT_Refreshtoken, false);
			AddObjectProperty("Repositoryid", gxTv_SdtSessionLogSDT_Repositoryid, false);
			AddObjectProperty("Repositoryname", gxTv_SdtSessionLogSDT_Repositoryname, false);
			AddObjectProperty("Scope", gxTv_SdtSessionLogSDT_Scope, false);
			AddObjectProperty("Ssoresttoken", gxTv_SdtSessionLogSDT_Ssoresttoken, false);
			AddObjectProperty("Status", gxTv_SdtSessionLogSDT_Status, false);
			AddObjectProperty("Timeout", gxTv_SdtSessionLogSDT_Timeout, false);
			AddObjectProperty("Token", gxTv_SdtSessionLogSDT_Token, false);
			AddObjectProperty("TokenExpires", gxTv_SdtSessionLogSDT_Tokenexpires, false);
			AddObjectProperty("TokenMaximumRenovations", gxTv_SdtSessionLogSDT_Tokenmaximumrenovations, false);
			AddObjectProperty("Type", gxTv_SdtSessionLogSDT_Type, false);
			AddObjectProperty("User", gxTv_SdtSessionLogSDT_User, false);
		}

		[SoapElement(ElementName = "ApplicationData" )]
		[XmlElement(ElementName = "ApplicationData"   )]
		public string gxTpr_Applicationdata
		{
			get {
				return gxTv_SdtSessionLogSDT_Applicationdata ;
			}
			set {
				gxTv_SdtSessionLogSDT_Applicationdata = value;
				SetDirty("Applicationdata");
			}
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtSessionLogSDT_Applicationid ;
			}
			set {
				gxTv_SdtSessionLogSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "AuthenticatedLogin" )]
		[XmlElement(ElementName = "AuthenticatedLogin"   )]
		public string gxTpr_Authenticatedlogin
		{
			get {
				return gxTv_SdtSessionLogSDT_Authenticatedlogin ;
			}
			set {
				gxTv_SdtSessionLogSDT_Authenticatedlogin = value;
				SetDirty("Authenticatedlogin");
			}
		}

		[SoapElement(ElementName = "Authenticationtypename" )]
		[XmlElement(ElementName = "Authenticationtypename"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtSessionLogSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtSessionLogSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "BrowserId" )]
		[XmlElement(ElementName = "BrowserId"   )]
		public short gxTpr_Browserid
		{
			get {
				return gxTv_SdtSessionLogSDT_Browserid ;
			}
			set {
				gxTv_SdtSessionLogSDT_Browserid = value;
				SetDirty("Browserid");
			}
		}

		[SoapElement(ElementName = "Date" )]
		[XmlElement(ElementName = "Date"   )]
		public DateTime gxTpr_Date
		{
			get {
				return gxTv_SdtSessionLogSDT_Date ;
			}
			set {
				gxTv_SdtSessionLogSDT_Date = value;
				SetDirty("Date");
			}
		}

		[SoapElement(ElementName = "Ended" )]
		[XmlElement(ElementName = "Ended"   )]
		public DateTime gxTpr_Ended
		{
			get {
				return gxTv_SdtSessionLogSDT_Ended ;
			}
			set {
				gxTv_SdtSessionLogSDT_Ended = value;
				SetDirty("Ended");
			}
		}

		[SoapElement(ElementName = "Endedbyotherlogin" )]
		[XmlElement(ElementName = "Endedbyotherlogin"   )]
		public bool gxTpr_Endedbyotherlogin
		{
			get {
				return gxTv_SdtSessionLogSDT_Endedbyotherlogin ;
			}
			set {
				gxTv_SdtSessionLogSDT_Endedbyotherlogin = value;
				SetDirty("Endedbyotherlogin");
			}
		}

		[SoapElement(ElementName = "Expires" )]
		[XmlElement(ElementName = "Expires"   )]
		public DateTime gxTpr_Expires
		{
			get {
				return gxTv_SdtSessionLogSDT_Expires ;
			}
			set {
				gxTv_SdtSessionLogSDT_Expires = value;
				SetDirty("Expires");
			}
		}

		[SoapElement(ElementName = "Externalexpires" )]
		[XmlElement(ElementName = "Externalexpires"   )]
		public DateTime gxTpr_Externalexpires
		{
			get {
				return gxTv_SdtSessionLogSDT_Externalexpires ;
			}
			set {
				gxTv_SdtSessionLogSDT_Externalexpires = value;
				SetDirty("Externalexpires");
			}
		}

		[SoapElement(ElementName = "Externalrefreshtoken" )]
		[XmlElement(ElementName = "Externalrefreshtoken"   )]
		public string gxTpr_Externalrefreshtoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Externalrefreshtoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Externalrefreshtoken = value;
				SetDirty("Externalrefreshtoken");
			}
		}

		[SoapElement(ElementName = "ExternalToken" )]
		[XmlElement(ElementName = "ExternalToken"   )]
		public string gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Externaltoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Externaltoken = value;
				SetDirty("Externaltoken");
			}
		}

		[SoapElement(ElementName = "Fulllog" )]
		[XmlArray(ElementName = "Fulllog"  )]
		[XmlArrayItemAttribute(typeof( SdtSessionFullLogSDT ), ElementName = "SessionFullLogSDT" , IsNullable = false )]
		public GXBaseCollection<SdtSessionFullLogSDT> gxTpr_Fulllog
		{
			get {
				return gxTv_SdtSessionLogSDT_Fulllog ;
			}
			set {
				gxTv_SdtSessionLogSDT_Fulllog = value;
				SetDirty("Fulllog");
			}
		}

		[SoapElement(ElementName = "Idtoken" )]
		[XmlElement(ElementName = "Idtoken"   )]
		public string gxTpr_Idtoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Idtoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Idtoken = value;
				SetDirty("Idtoken");
			}
		}

		[SoapElement(ElementName = "InitialDeviceId" )]
		[XmlElement(ElementName = "InitialDeviceId"   )]
		public string gxTpr_Initialdeviceid
		{
			get {
				return gxTv_SdtSessionLogSDT_Initialdeviceid ;
			}
			set {
				gxTv_SdtSessionLogSDT_Initialdeviceid = value;
				SetDirty("Initialdeviceid");
			}
		}

		[SoapElement(ElementName = "InitialIPAddress" )]
		[XmlElement(ElementName = "InitialIPAddress"   )]
		public string gxTpr_Initialipaddress
		{
			get {
				return gxTv_SdtSessionLogSDT_Initialipaddress ;
			}
			set {
				gxTv_SdtSessionLogSDT_Initialipaddress = value;
				SetDirty("Initialipaddress");
			}
		}

		[SoapElement(ElementName = "Initialproperties" )]
		[XmlElement(ElementName = "Initialproperties"   )]
		public string gxTpr_Initialproperties
		{
			get {
				return gxTv_SdtSessionLogSDT_Initialproperties ;
			}
			set {
				gxTv_SdtSessionLogSDT_Initialproperties = value;
				SetDirty("Initialproperties");
			}
		}

		[SoapElement(ElementName = "InitialURL" )]
		[XmlElement(ElementName = "InitialURL"   )]
		public string gxTpr_Initialurl
		{
			get {
				return gxTv_SdtSessionLogSDT_Initialurl ;
			}
			set {
				gxTv_SdtSessionLogSDT_Initialurl = value;
				SetDirty("Initialurl");
			}
		}

		[SoapElement(ElementName = "IsAnonymous" )]
		[XmlElement(ElementName = "IsAnonymous"   )]
		public bool gxTpr_Isanonymous
		{
			get {
				return gxTv_SdtSessionLogSDT_Isanonymous ;
			}
			set {
				gxTv_SdtSessionLogSDT_Isanonymous = value;
				SetDirty("Isanonymous");
			}
		}

		[SoapElement(ElementName = "LastAccess" )]
		[XmlElement(ElementName = "LastAccess"   )]
		public DateTime gxTpr_Lastaccess
		{
			get {
				return gxTv_SdtSessionLogSDT_Lastaccess ;
			}
			set {
				gxTv_SdtSessionLogSDT_Lastaccess = value;
				SetDirty("Lastaccess");
			}
		}

		[SoapElement(ElementName = "LastURL" )]
		[XmlElement(ElementName = "LastURL"   )]
		public string gxTpr_Lasturl
		{
			get {
				return gxTv_SdtSessionLogSDT_Lasturl ;
			}
			set {
				gxTv_SdtSessionLogSDT_Lasturl = value;
				SetDirty("Lasturl");
			}
		}

		[SoapElement(ElementName = "LoginDate" )]
		[XmlElement(ElementName = "LoginDate"   )]
		public DateTime gxTpr_Logindate
		{
			get {
				return gxTv_SdtSessionLogSDT_Logindate ;
			}
			set {
				gxTv_SdtSessionLogSDT_Logindate = value;
				SetDirty("Logindate");
			}
		}

		[SoapElement(ElementName = "Loginretries" )]
		[XmlArray(ElementName = "Loginretries"  )]
		[XmlArrayItemAttribute(typeof( SdtSessionLogLoginRetrySDT ), ElementName = "SessionLogLoginRetrySDT" , IsNullable = false )]
		public GXBaseCollection<SdtSessionLogLoginRetrySDT> gxTpr_Loginretries
		{
			get {
				return gxTv_SdtSessionLogSDT_Loginretries ;
			}
			set {
				gxTv_SdtSessionLogSDT_Loginretries = value;
				SetDirty("Loginretries");
			}
		}

		[SoapElement(ElementName = "LoginRetryCount" )]
		[XmlElement(ElementName = "LoginRetryCount"   )]
		public int gxTpr_Loginretrycount
		{
			get {
				return gxTv_SdtSessionLogSDT_Loginretrycount ;
			}
			set {
				gxTv_SdtSessionLogSDT_Loginretrycount = value;
				SetDirty("Loginretrycount");
			}
		}

		[SoapElement(ElementName = "OperatingSystemId" )]
		[XmlElement(ElementName = "OperatingSystemId"   )]
		public short gxTpr_Operatingsystemid
		{
			get {
				return gxTv_SdtSessionLogSDT_Operatingsystemid ;
			}
			set {
				gxTv_SdtSessionLogSDT_Operatingsystemid = value;
				SetDirty("Operatingsystemid");
			}
		}

		[SoapElement(ElementName = "Parenttoken" )]
		[XmlElement(ElementName = "Parenttoken"   )]
		public string gxTpr_Parenttoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Parenttoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Parenttoken = value;
				SetDirty("Parenttoken");
			}
		}

		[SoapElement(ElementName = "RefreshToken" )]
		[XmlElement(ElementName = "RefreshToken"   )]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Refreshtoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Refreshtoken = value;
				SetDirty("Refreshtoken");
			}
		}

		[SoapElement(ElementName = "Repositoryid" )]
		[XmlElement(ElementName = "Repositoryid"   )]
		public int gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtSessionLogSDT_Repositoryid ;
			}
			set {
				gxTv_SdtSessionLogSDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}

		[SoapElement(ElementName = "Repositoryname" )]
		[XmlElement(ElementName = "Repositoryname"   )]
		public string gxTpr_Repositoryname
		{
			get {
				return gxTv_SdtSessionLogSDT_Repositoryname ;
			}
			set {
				gxTv_SdtSessionLogSDT_Repositoryname = value;
				SetDirty("Repositoryname");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtSessionLogSDT_Scope ;
			}
			set {
				gxTv_SdtSessionLogSDT_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Ssoresttoken" )]
		[XmlElement(ElementName = "Ssoresttoken"   )]
		public string gxTpr_Ssoresttoken
		{
			get {
				return gxTv_SdtSessionLogSDT_Ssoresttoken ;
			}
			set {
				gxTv_SdtSessionLogSDT_Ssoresttoken = value;
				SetDirty("Ssoresttoken");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtSessionLogSDT_Status ;
			}
			set {
				gxTv_SdtSessionLogSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "Timeout" )]
		[XmlElement(ElementName = "Timeout"   )]
		public short gxTpr_Timeout
		{
			get {
				return gxTv_SdtSessionLogSDT_Timeout ;
			}
			set {
				gxTv_SdtSessionLogSDT_Timeout = value;
				SetDirty("Timeout");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtSessionLogSDT_Token ;
			}
			set {
				gxTv_SdtSessionLogSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "TokenExpires" )]
		[XmlElement(ElementName = "TokenExpires"   )]
		public DateTime gxTpr_Tokenexpires
		{
			get {
				return gxTv_SdtSessionLogSDT_Tokenexpires ;
			}
			set {
				gxTv_SdtSessionLogSDT_Tokenexpires = value;
				SetDirty("Tokenexpires");
			}
		}

		[SoapElement(ElementName = "TokenMaximumRenovations" )]
		[XmlElement(ElementName = "TokenMaximumRenovations"   )]
		public short gxTpr_Tokenmaximumrenovations
		{
			get {
				return gxTv_SdtSessionLogSDT_Tokenmaximumrenovations ;
			}
			set {
				gxTv_SdtSessionLogSDT_Tokenmaximumrenovations = value;
				SetDirty("Tokenmaximumrenovations");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtSessionLogSDT_Type ;
			}
			set {
				gxTv_SdtSessionLogSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "User" )]
		[XmlElement(ElementName = "User"   )]
		public SdtUserSDT gxTpr_User
		{
			get {
				return gxTv_SdtSessionLogSDT_User ;
			}
			set {
				gxTv_SdtSessionLogSDT_User = value;
				SetDirty("User");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionLogSDT_Applicationdata = "";
			gxTv_SdtSessionLogSDT_Applicationid = 0;
			gxTv_SdtSessionLogSDT_Authenticatedlogin = "";
			gxTv_SdtSessionLogSDT_Authenticationtypename = "";
			gxTv_SdtSessionLogSDT_Browserid = 0;
			gxTv_SdtSessionLogSDT_Date = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Ended = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Endedbyotherlogin = false;
			gxTv_SdtSessionLogSDT_Expires = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Externalexpires = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Externalrefreshtoken = "";
			gxTv_SdtSessionLogSDT_Externaltoken = "";
			gxTv_SdtSessionLogSDT_Fulllog = new GXBaseCollection<SdtSessionFullLogSDT>(context, "SessionFullLogSDT", "GAM");
			gxTv_SdtSessionLogSDT_Idtoken = "";
			gxTv_SdtSessionLogSDT_Initialdeviceid = "";
			gxTv_SdtSessionLogSDT_Initialipaddress = "";
			gxTv_SdtSessionLogSDT_Initialproperties = "";
			gxTv_SdtSessionLogSDT_Initialurl = "";
			gxTv_SdtSessionLogSDT_Isanonymous = false;
			gxTv_SdtSessionLogSDT_Lastaccess = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Lasturl = "";
			gxTv_SdtSessionLogSDT_Logindate = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Loginretries = new GXBaseCollection<SdtSessionLogLoginRetrySDT>(context, "SessionLogLoginRetrySDT", "GAM");
			gxTv_SdtSessionLogSDT_Loginretrycount = 0;
			gxTv_SdtSessionLogSDT_Operatingsystemid = 0;
			gxTv_SdtSessionLogSDT_Parenttoken = "";
			gxTv_SdtSessionLogSDT_Refreshtoken = "";
			gxTv_SdtSessionLogSDT_Repositoryid = 0;
			gxTv_SdtSessionLogSDT_Repositoryname = "";
			gxTv_SdtSessionLogSDT_Scope = "";
			gxTv_SdtSessionLogSDT_Ssoresttoken = "";
			gxTv_SdtSessionLogSDT_Status = "";
			gxTv_SdtSessionLogSDT_Timeout = 0;
			gxTv_SdtSessionLogSDT_Token = "";
			gxTv_SdtSessionLogSDT_Tokenexpires = DateTime.MinValue;
			gxTv_SdtSessionLogSDT_Tokenmaximumrenovations = 0;
			gxTv_SdtSessionLogSDT_Type = 0;
			gxTv_SdtSessionLogSDT_User = new SdtUserSDT(context);
		}

		protected string gxTv_SdtSessionLogSDT_Applicationdata ;
		protected long gxTv_SdtSessionLogSDT_Applicationid ;
		protected string gxTv_SdtSessionLogSDT_Authenticatedlogin ;
		protected string gxTv_SdtSessionLogSDT_Authenticationtypename ;
		protected short gxTv_SdtSessionLogSDT_Browserid ;
		protected DateTime gxTv_SdtSessionLogSDT_Date ;
		protected DateTime gxTv_SdtSessionLogSDT_Ended ;
		protected bool gxTv_SdtSessionLogSDT_Endedbyotherlogin ;
		protected DateTime gxTv_SdtSessionLogSDT_Expires ;
		protected DateTime gxTv_SdtSessionLogSDT_Externalexpires ;
		protected string gxTv_SdtSessionLogSDT_Externalrefreshtoken ;
		protected string gxTv_SdtSessionLogSDT_Externaltoken ;
		protected GXBaseCollection<SdtSessionFullLogSDT> gxTv_SdtSessionLogSDT_Fulllog ;
		protected string gxTv_SdtSessionLogSDT_Idtoken ;
		protected string gxTv_SdtSessionLogSDT_Initialdeviceid ;
		protected string gxTv_SdtSessionLogSDT_Initialipaddress ;
		protected string gxTv_SdtSessionLogSDT_Initialproperties ;
		protected string gxTv_SdtSessionLogSDT_Initialurl ;
		protected bool gxTv_SdtSessionLogSDT_Isanonymous ;
		protected DateTime gxTv_SdtSessionLogSDT_Lastaccess ;
		protected string gxTv_SdtSessionLogSDT_Lasturl ;
		protected DateTime gxTv_SdtSessionLogSDT_Logindate ;
		protected GXBaseCollection<SdtSessionLogLoginRetrySDT> gxTv_SdtSessionLogSDT_Loginretries ;
		protected int gxTv_SdtSessionLogSDT_Loginretrycount ;
		protected short gxTv_SdtSessionLogSDT_Operatingsystemid ;
		protected string gxTv_SdtSessionLogSDT_Parenttoken ;
		protected string gxTv_SdtSessionLogSDT_Refreshtoken ;
		protected int gxTv_SdtSessionLogSDT_Repositoryid ;
		protected string gxTv_SdtSessionLogSDT_Repositoryname ;
		protected string gxTv_SdtSessionLogSDT_Scope ;
		protected string gxTv_SdtSessionLogSDT_Ssoresttoken ;
		protected string gxTv_SdtSessionLogSDT_Status ;
		protected short gxTv_SdtSessionLogSDT_Timeout ;
		protected string gxTv_SdtSessionLogSDT_Token ;
		protected DateTime gxTv_SdtSessionLogSDT_Tokenexpires ;
		protected short gxTv_SdtSessionLogSDT_Tokenmaximumrenovations ;
		protected short gxTv_SdtSessionLogSDT_Type ;
		protected SdtUserSDT gxTv_SdtSessionLogSDT_User ;
	}
}
