// Written from its callers (110 GAMSessionLogFilter.cs, 182 AgamApi.3.cs, 182 repositorygetsessionlogs.cs, 182 repositorygetsessionlogsorderby.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionLogFilterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionLogFilterSDT" )]
	[Serializable]
	public class SdtSessionLogFilterSDT : GxUserType
	{
		public SdtSessionLogFilterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionLogFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Anonymous", gxTv_SdtSessionLogFilterSDT_Anonymous, false);
			AddObjectProperty("ApplicationData", gxTv_SdtSessionLogFilterSDT_Applicationdata, false);
			AddObjectProperty("ApplicationId", gxTv_SdtSessionLogFilterSDT_Applicationid, false);
			AddObjectProperty("Authenticateddatefrom", gxTv_SdtSessionLogFilterSDT_Authenticateddatefrom, false);
			AddObjectProperty("Authenticateddateto", gxTv_SdtSessionLogFilterSDT_Authenticateddateto, false);
			AddObjectProperty("Authenticationtypename", gxTv_SdtSessionLogFilterSDT_Authenticationtypename, false);
			AddObjectProperty("BrowserId", gxTv_SdtSessionLogFilterSDT_Browserid, false);
			AddObjectProperty("DateFrom", gxTv_SdtSessionLogFilterSDT_Datefrom, false);
			AddObjectProperty("DateTo", gxTv_SdtSessionLogFilterSDT_Dateto, false);
			AddObjectProperty("EndedFrom", gxTv_SdtSessionLogFilterSDT_Endedfrom, false);
			AddObjectProperty("EndedTo", gxTv_SdtSessionLogFilterSDT_Endedto, false);
			AddObjectProperty("ExternalToken", gxTv_SdtSessionLogFilterSDT_Externaltoken, false);
			AddObjectProperty("FullLogType", gxTv_SdtSessionLogFilterSDT_Fulllogtype, false);
			AddObjectProperty("IncludeFullLog", gxTv_SdtSessionLogFilterSDT_Includefulllog, false);
			AddObjectProperty("IncludeLoginRetriesLog", gxTv_SdtSessionLogFilterSDT_Includeloginretrieslog, false);
			AddObjectProperty("InitialDeviceId", gxTv_SdtSessionLogFilterSDT_Initialdeviceid, false);
			AddObjectProperty("InitialIPAddress", gxTv_SdtSessionLogFilterSDT_Initialipaddress, false);
			AddObjectProperty("InitialURL", gxTv_SdtSessionLogFilterSDT_Initialurl, false);
			AddObjectProperty("Isalive", gxTv_SdtSessionLogFilterSDT_Isalive, false);
			AddObjectProperty("LastAccessFrom", gxTv_SdtSessionLogFilterSDT_Lastaccessfrom, false);
			AddObjectProperty("LastAccessTo", gxTv_SdtSessionLogFilterSDT_Lastaccessto, false);
			AddObjectProperty("LastURL", gxTv_SdtSessionLogFilterSDT_Lasturl, false);
			AddObjectProperty("Limit", gxTv_SdtSessionLogFilterSDT_Limit, false);
			AddObjectProperty("LoadFullLog", gxTv_SdtSessionLogFilterSDT_Loadfulllog, false);
			AddObjectProperty("LoadLoginRetries", gxTv_SdtSessionLogFilterSDT_Loadloginretries, false);
			AddObjectProperty("Login", gxTv_SdtSessionLogFilterSDT_Login, false);
			AddObjectProperty("LoginDateFrom", gxTv_SdtSessionLogFilterSDT_Logindatefrom, false);
			AddObjectProperty("LoginDateTo", gxTv_SdtSessionLogFilterSDT_Logindateto, false);
			AddObjectProperty("LoginRetryCount", gxTv_SdtSessionLogFilterSDT_Loginretrycount, false);
			AddObjectProperty("Name", gxTv_SdtSessionLogFilterSDT_Name, false);
			AddObjectProperty("RefreshToken", gxTv_SdtSessionLogFilterSDT_Refreshtoken, false);
			AddObjectProperty("Start", gxTv_SdtSessionLogFilterSDT_Start, false);
			AddObjectProperty("Status", gxTv_SdtSessionLogFilterSDT_Status, false);
			AddObjectProperty("Successfulauthentication", gxTv_SdtSessionLogFilterSDT_Successfulauthentication, false);
			AddObjectProperty("Token", gxTv_SdtSessionLogFilterSDT_Token, false);
			AddObjectProperty("TokenExpiresFrom", gxTv_SdtSessionLogFilterSDT_Tokenexpiresfrom, false);
			AddObjectProperty("TokenExpiresTo", gxTv_SdtSessionLogFilterSDT_Tokenexpiresto, false);
			AddObjectProperty("Type", gxTv_SdtSessionLogFilterSDT_Type, false);
			AddObjectProperty("UserGUID", gxTv_SdtSessionLogFilterSDT_Userguid, false);
		}

		[SoapElement(ElementName = "Anonymous" )]
		[XmlElement(ElementName = "Anonymous"   )]
		public string gxTpr_Anonymous
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Anonymous ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Anonymous = value;
				SetDirty("Anonymous");
			}
		}

		[SoapElement(ElementName = "ApplicationData" )]
		[XmlElement(ElementName = "ApplicationData"   )]
		public string gxTpr_Applicationdata
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Applicationdata ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Applicationdata = value;
				SetDirty("Applicationdata");
			}
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Applicationid ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Authenticateddatefrom" )]
		[XmlElement(ElementName = "Authenticateddatefrom"   )]
		public string gxTpr_Authenticateddatefrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Authenticateddatefrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Authenticateddatefrom = value;
				SetDirty("Authenticateddatefrom");
			}
		}

		[SoapElement(ElementName = "Authenticateddateto" )]
		[XmlElement(ElementName = "Authenticateddateto"   )]
		public string gxTpr_Authenticateddateto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Authenticateddateto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Authenticateddateto = value;
				SetDirty("Authenticateddateto");
			}
		}

		[SoapElement(ElementName = "Authenticationtypename" )]
		[XmlElement(ElementName = "Authenticationtypename"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "BrowserId" )]
		[XmlElement(ElementName = "BrowserId"   )]
		public short gxTpr_Browserid
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Browserid ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Browserid = value;
				SetDirty("Browserid");
			}
		}

		[SoapElement(ElementName = "DateFrom" )]
		[XmlElement(ElementName = "DateFrom"   )]
		public DateTime gxTpr_Datefrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Datefrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Datefrom = value;
				SetDirty("Datefrom");
			}
		}

		[SoapElement(ElementName = "DateTo" )]
		[XmlElement(ElementName = "DateTo"   )]
		public DateTime gxTpr_Dateto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Dateto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Dateto = value;
				SetDirty("Dateto");
			}
		}

		[SoapElement(ElementName = "EndedFrom" )]
		[XmlElement(ElementName = "EndedFrom"   )]
		public DateTime gxTpr_Endedfrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Endedfrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Endedfrom = value;
				SetDirty("Endedfrom");
			}
		}

		[SoapElement(ElementName = "EndedTo" )]
		[XmlElement(ElementName = "EndedTo"   )]
		public DateTime gxTpr_Endedto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Endedto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Endedto = value;
				SetDirty("Endedto");
			}
		}

		[SoapElement(ElementName = "ExternalToken" )]
		[XmlElement(ElementName = "ExternalToken"   )]
		public string gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Externaltoken ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Externaltoken = value;
				SetDirty("Externaltoken");
			}
		}

		[SoapElement(ElementName = "FullLogType" )]
		[XmlElement(ElementName = "FullLogType"   )]
		public string gxTpr_Fulllogtype
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Fulllogtype ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Fulllogtype = value;
				SetDirty("Fulllogtype");
			}
		}

		[SoapElement(ElementName = "IncludeFullLog" )]
		[XmlElement(ElementName = "IncludeFullLog"   )]
		public string gxTpr_Includefulllog
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Includefulllog ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Includefulllog = value;
				SetDirty("Includefulllog");
			}
		}

		[SoapElement(ElementName = "IncludeLoginRetriesLog" )]
		[XmlElement(ElementName = "IncludeLoginRetriesLog"   )]
		public string gxTpr_Includeloginretrieslog
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Includeloginretrieslog ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Includeloginretrieslog = value;
				SetDirty("Includeloginretrieslog");
			}
		}

		[SoapElement(ElementName = "InitialDeviceId" )]
		[XmlElement(ElementName = "InitialDeviceId"   )]
		public string gxTpr_Initialdeviceid
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Initialdeviceid ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Initialdeviceid = value;
				SetDirty("Initialdeviceid");
			}
		}

		[SoapElement(ElementName = "InitialIPAddress" )]
		[XmlElement(ElementName = "InitialIPAddress"   )]
		public string gxTpr_Initialipaddress
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Initialipaddress ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Initialipaddress = value;
				SetDirty("Initialipaddress");
			}
		}

		[SoapElement(ElementName = "InitialURL" )]
		[XmlElement(ElementName = "InitialURL"   )]
		public string gxTpr_Initialurl
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Initialurl ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Initialurl = value;
				SetDirty("Initialurl");
			}
		}

		[SoapElement(ElementName = "Isalive" )]
		[XmlElement(ElementName = "Isalive"   )]
		public bool gxTpr_Isalive
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Isalive ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Isalive = value;
				SetDirty("Isalive");
			}
		}

		[SoapElement(ElementName = "LastAccessFrom" )]
		[XmlElement(ElementName = "LastAccessFrom"   )]
		public DateTime gxTpr_Lastaccessfrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Lastaccessfrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Lastaccessfrom = value;
				SetDirty("Lastaccessfrom");
			}
		}

		[SoapElement(ElementName = "LastAccessTo" )]
		[XmlElement(ElementName = "LastAccessTo"   )]
		public DateTime gxTpr_Lastaccessto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Lastaccessto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Lastaccessto = value;
				SetDirty("Lastaccessto");
			}
		}

		[SoapElement(ElementName = "LastURL" )]
		[XmlElement(ElementName = "LastURL"   )]
		public string gxTpr_Lasturl
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Lasturl ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Lasturl = value;
				SetDirty("Lasturl");
			}
		}

		[SoapElement(ElementName = "Limit" )]
		[XmlElement(ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Limit ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		[SoapElement(ElementName = "LoadFullLog" )]
		[XmlElement(ElementName = "LoadFullLog"   )]
		public bool gxTpr_Loadfulllog
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Loadfulllog ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Loadfulllog = value;
				SetDirty("Loadfulllog");
			}
		}

		[SoapElement(ElementName = "LoadLoginRetries" )]
		[XmlElement(ElementName = "LoadLoginRetries"   )]
		public bool gxTpr_Loadloginretries
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Loadloginretries ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Loadloginretries = value;
				SetDirty("Loadloginretries");
			}
		}

		[SoapElement(ElementName = "Login" )]
		[XmlElement(ElementName = "Login"   )]
		public string gxTpr_Login
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Login ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Login = value;
				SetDirty("Login");
			}
		}

		[SoapElement(ElementName = "LoginDateFrom" )]
		[XmlElement(ElementName = "LoginDateFrom"   )]
		public DateTime gxTpr_Logindatefrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Logindatefrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Logindatefrom = value;
				SetDirty("Logindatefrom");
			}
		}

		[SoapElement(ElementName = "LoginDateTo" )]
		[XmlElement(ElementName = "LoginDateTo"   )]
		public DateTime gxTpr_Logindateto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Logindateto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Logindateto = value;
				SetDirty("Logindateto");
			}
		}

		[SoapElement(ElementName = "LoginRetryCount" )]
		[XmlElement(ElementName = "LoginRetryCount"   )]
		public int gxTpr_Loginretrycount
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Loginretrycount ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Loginretrycount = value;
				SetDirty("Loginretrycount");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Name ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "RefreshToken" )]
		[XmlElement(ElementName = "RefreshToken"   )]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Refreshtoken ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Refreshtoken = value;
				SetDirty("Refreshtoken");
			}
		}

		[SoapElement(ElementName = "Start" )]
		[XmlElement(ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Start ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Status ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "Successfulauthentication" )]
		[XmlElement(ElementName = "Successfulauthentication"   )]
		public string gxTpr_Successfulauthentication
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Successfulauthentication ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Successfulauthentication = value;
				SetDirty("Successfulauthentication");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Token ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "TokenExpiresFrom" )]
		[XmlElement(ElementName = "TokenExpiresFrom"   )]
		public DateTime gxTpr_Tokenexpiresfrom
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Tokenexpiresfrom ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Tokenexpiresfrom = value;
				SetDirty("Tokenexpiresfrom");
			}
		}

		[SoapElement(ElementName = "TokenExpiresTo" )]
		[XmlElement(ElementName = "TokenExpiresTo"   )]
		public DateTime gxTpr_Tokenexpiresto
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Tokenexpiresto ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Tokenexpiresto = value;
				SetDirty("Tokenexpiresto");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Type ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserGUID" )]
		[XmlElement(ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtSessionLogFilterSDT_Userguid ;
			}
			set {
				gxTv_SdtSessionLogFilterSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionLogFilterSDT_Anonymous = "";
			gxTv_SdtSessionLogFilterSDT_Applicationdata = "";
			gxTv_SdtSessionLogFilterSDT_Applicationid = 0;
			gxTv_SdtSessionLogFilterSDT_Authenticateddatefrom = "";
			gxTv_SdtSessionLogFilterSDT_Authenticateddateto = "";
			gxTv_SdtSessionLogFilterSDT_Authenticationtypename = "";
			gxTv_SdtSessionLogFilterSDT_Browserid = 0;
			gxTv_SdtSessionLogFilterSDT_Datefrom = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Dateto = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Endedfrom = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Endedto = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Externaltoken = "";
			gxTv_SdtSessionLogFilterSDT_Fulllogtype = "";
			gxTv_SdtSessionLogFilterSDT_Includefulllog = "";
			gxTv_SdtSessionLogFilterSDT_Includeloginretrieslog = "";
			gxTv_SdtSessionLogFilterSDT_Initialdeviceid = "";
			gxTv_SdtSessionLogFilterSDT_Initialipaddress = "";
			gxTv_SdtSessionLogFilterSDT_Initialurl = "";
			gxTv_SdtSessionLogFilterSDT_Isalive = false;
			gxTv_SdtSessionLogFilterSDT_Lastaccessfrom = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Lastaccessto = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Lasturl = "";
			gxTv_SdtSessionLogFilterSDT_Limit = 0;
			gxTv_SdtSessionLogFilterSDT_Loadfulllog = false;
			gxTv_SdtSessionLogFilterSDT_Loadloginretries = false;
			gxTv_SdtSessionLogFilterSDT_Login = "";
			gxTv_SdtSessionLogFilterSDT_Logindatefrom = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Logindateto = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Loginretrycount = 0;
			gxTv_SdtSessionLogFilterSDT_Name = "";
			gxTv_SdtSessionLogFilterSDT_Refreshtoken = "";
			gxTv_SdtSessionLogFilterSDT_Start = 0;
			gxTv_SdtSessionLogFilterSDT_Status = "";
			gxTv_SdtSessionLogFilterSDT_Successfulauthentication = "";
			gxTv_SdtSessionLogFilterSDT_Token = "";
			gxTv_SdtSessionLogFilterSDT_Tokenexpiresfrom = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Tokenexpiresto = DateTime.MinValue;
			gxTv_SdtSessionLogFilterSDT_Type = 0;
			gxTv_SdtSessionLogFilterSDT_Userguid = "";
		}

		protected string gxTv_SdtSessionLogFilterSDT_Anonymous ;
		protected string gxTv_SdtSessionLogFilterSDT_Applicationdata ;
		protected long gxTv_SdtSessionLogFilterSDT_Applicationid ;
		protected string gxTv_SdtSessionLogFilterSDT_Authenticateddatefrom ;
		protected string gxTv_SdtSessionLogFilterSDT_Authenticateddateto ;
		protected string gxTv_SdtSessionLogFilterSDT_Authenticationtypename ;
		protected short gxTv_SdtSessionLogFilterSDT_Browserid ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Datefrom ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Dateto ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Endedfrom ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Endedto ;
		protected string gxTv_SdtSessionLogFilterSDT_Externaltoken ;
		protected string gxTv_SdtSessionLogFilterSDT_Fulllogtype ;
		protected string gxTv_SdtSessionLogFilterSDT_Includefulllog ;
		protected string gxTv_SdtSessionLogFilterSDT_Includeloginretrieslog ;
		protected string gxTv_SdtSessionLogFilterSDT_Initialdeviceid ;
		protected string gxTv_SdtSessionLogFilterSDT_Initialipaddress ;
		protected string gxTv_SdtSessionLogFilterSDT_Initialurl ;
		protected bool gxTv_SdtSessionLogFilterSDT_Isalive ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Lastaccessfrom ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Lastaccessto ;
		protected string gxTv_SdtSessionLogFilterSDT_Lasturl ;
		protected int gxTv_SdtSessionLogFilterSDT_Limit ;
		protected bool gxTv_SdtSessionLogFilterSDT_Loadfulllog ;
		protected bool gxTv_SdtSessionLogFilterSDT_Loadloginretries ;
		protected string gxTv_SdtSessionLogFilterSDT_Login ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Logindatefrom ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Logindateto ;
		protected int gxTv_SdtSessionLogFilterSDT_Loginretrycount ;
		protected string gxTv_SdtSessionLogFilterSDT_Name ;
		protected string gxTv_SdtSessionLogFilterSDT_Refreshtoken ;
		protected int gxTv_SdtSessionLogFilterSDT_Start ;
		protected string gxTv_SdtSessionLogFilterSDT_Status ;
		protected string gxTv_SdtSessionLogFilterSDT_Successfulauthentication ;
		protected string gxTv_SdtSessionLogFilterSDT_Token ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Tokenexpiresfrom ;
		protected DateTime gxTv_SdtSessionLogFilterSDT_Tokenexpiresto ;
		protected short gxTv_SdtSessionLogFilterSDT_Type ;
		protected string gxTv_SdtSessionLogFilterSDT_Userguid ;
	}
}
