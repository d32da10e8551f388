/*
 * Holds only compile-time constants, with no state or logic, so each value is inlined wherever it
 * is used. The GXTP_ names are parameter keys, and the GXTV_ names are the fixed values that pair
 * with the key sharing their middle part. The GXSRV_ names are short result codes that can go
 * straight into CreateMessage's Int16 code.
 */
namespace Jalnora.Common.Cloud
{
    /// <summary>
	/// Collection of static parameters that define the way to generate the XML request to send to the Server
    /// or the way to treat the response from the Server.
    /// </summary>
	internal static class ObroLioParameters
    {
        internal const string GXTP_USERNAME = "USER";
        internal const string GXTP_USERPASSWORD = "PSW";
        internal const string GXTP_GXVERSION = "GXVERSION";
        internal const string GXTP_GXVERSIONTYPE = "GXVERSIONTYPE";
        internal const string GXTV_GXVERSIONTYPE_FULL = "FULL"; //GX full version
        internal const string GXTV_GXVERSIONTYPE_TRIAL = "TRIAL"; //GX trial version

        internal const string GXTP_KBNAME = "KBNAME"; //provide same value as parameter NAME
        internal const string GXTP_VERSIONNAME = "VERSION";
        internal const string GXTP_VERSIONGUID = "GUIDVER";
        internal const string GXTP_ENVIRONMENTGUID = "GUIDENV";
        internal const string GXTP_ENVIRONMENTNAME = "ENVIRONOM";
        internal const string GXTP_ENVIRONMENTGENERATOR = "GEN";
        internal const string GXTP_ENVIRONMENTHOST = "HOST";
        internal const string GXTP_ENVIRONMENTWEBROOT = "WEBROOT";
        internal const string GXTP_ENVIRONMENTDBMS = "DBMS";
        internal const string GXTP_ENVIRONMENTDBNAME = "DBNAME";
        internal const string GXTP_ENVIRONMENTDBUSER = "DBUSER";
        internal const string GXTP_ENVIRONMENTDBUSERPSW = "DBPSW";
        internal const string GXTP_ENVIRONMENTDBSERVER = "DBSERVER";

        /// <summary>
        /// Unlike the prefixed keys above, this key is the bare word TYPE, and its two values below
        /// are single letters, not words.
        /// </summary>
        internal const string GXTP_ENVIRONMENTDBTYPE = "TYPE";
        internal const string GXTV_ENVIRONMENTDBTYPE_DEFAULT = "K";
        internal const string GXTV_ENVIRONMENTDBTYPE_GAM = "G";

        /// <summary>
        /// The flag is carried as the lowercase text true or false, not as a bool, because every
        /// key and value here is a string.
        /// </summary>
        internal const string GXTP_CREATEDB_FLAG = "CREATEDB";
        internal const string GXTV_CREATEDB_TRUE = "true";
        internal const string GXTV_CREATEDB_FALSE = "false";
               
        /// <summary>
        /// The three request-type values C, Q and A are distinct single letters, so this one key
        /// can carry any of the three request kinds.
        /// </summary>
        internal const string GXTP_REQUESTTYPE = "RQTYPE";
        internal const string GXTV_REQUESTTYPE_CREATEDB = "C";
        internal const string GXTV_REQUESTTYPE_CONTROL = "Q";
        internal const string GXTV_REQUESTTYPE_AVAILABLE = "A";

        internal const string GXTP_ERRORMSG = "ERRORMSG";
        internal const string GXTP_SERVERNAME = "SRVHOST"; // server GUID

        /// <summary>
        /// Only GXSRV_SUCCESS is zero. The other codes fall between 1 and 19 but do not cover every
        /// number in that range, so compare results against these named constants and do not assume
        /// a continuous sequence.
        /// </summary>
        internal const short GXSRV_SUCCESS = 0; //returned when service response is ok
        internal const short GXSRV_INVALID_USER_PASSWORD = 1;
        internal const short GXSRV_PENDING_USER_CONFIRMATION = 2;
        internal const short GXSRV_MISSING_PARAMETER = 3;
        internal const short GXSRV_DUPLICATE_KB_NAME = 4;
        internal const short GXSRV_DUPLICATE_VD_NAME = 5;
        internal const short GXSRV_ERROR_CREATING_KB = 7;
        internal const short GXSRV_DUPLICATE_DB_NAME = 9;
        internal const short GXSRV_INVALID_DB_OWNER = 11;
        internal const short GXSRV_INVALID_VD_OWNER = 12;
        internal const short GXSRV_INVALID_APP_OWNER = 13;
        internal const short GXSRV_INVALID_ENVIRONMENT = 14;
        internal const short GXSRV_DB_SERVER_NOT_AVAILABLE = 15;
        internal const short GXSRV_APP_NOT_AVAILABLE = 16;
        internal const short GXSRV_SERVER_NOT_AVAILABLE = 17;
        internal const short GXSRV_NOT_AUTHORIZED = 18;
        internal const short GXSRV_LICENSE_ENDED = 19;
    }
}
