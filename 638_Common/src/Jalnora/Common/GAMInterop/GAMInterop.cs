using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using Jalnora.Common.Security;
using GAM.API;
using GeneXus.Utils;
using SdtErrorSDT = Jalnora.Security.API.SdtErrorSDT;

namespace Jalnora.Common.GAMInterop
{
	public class GAMInterop
	{
		/// <summary>
		/// Mode strings that GAMUserInterop passes as the first argument of the user command's
		/// execute, choosing display, insert, update or delete.
		/// </summary>
		public static string ApiInsertMode = "Insert";
		public static string ApiUpdateMode = "Update";
		public static string ApiDeleteMode = "Delete";
		public static string ApiDisplayMode = "Display";
		/// <summary>
		/// Holds the directory saved by the last PreConfig for PostConfig to restore. Because it is
		/// a single static slot, a PreConfig nested inside another pair records the already
		/// switched directory. Pairs must therefore not interleave if the outer caller's directory
		/// is to come back.
		/// </summary>
		static string currentdir = null;

		/// <summary>
		/// Cache for IsSecureServer; null means the appSettings value has not been read yet.
		/// </summary>
		static bool? m_SecureServer = null;

		/// <summary>
		/// Remember-user value that Login passes to the login command.
		/// </summary>
		public static string GamRememberUserNone = "None";
		public static string ObroLioAuthName = "ObroLio";
		public static string LocalAuthName = "Local";
		/// <summary>
		/// Splitting this on the backslash gives auth type "local" and an empty user name, because
		/// the text ends right after the separator.
		/// </summary>
		public static string AnonymousUserLogin = "local\\";
		/// <summary>
		/// Property names that go through GetAppProperty and SetAppProperty on
		/// GXResources.ServerAppName; start date, expiration date, limits and the RSS flag are all
		/// stored as strings.
		/// </summary>
		public static string ServerStartDateProp = "serverStartDate";
		public static string serverExpirationDate = "serverExpirationDate";
		public static string ServerPasswordProp = "serverPassword";
		public static string serverMaxKB = "serverMaxKB";
		public static string serverMaxUsers = "serverMaxUsers";
		public static string ServerRssEnabledProp = "serverRssEnabled";

		/// <summary>
		/// Saves the old current directory for PostConfig, then switches to the base directory so
		/// relative paths resolve there. The config file name is assigned only when it differs, so
		/// repeated calls leave an already set value alone.
		/// </summary>
		public static void PreConfig()
		{

            string path=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"gam.client.exe.config");
			currentdir = System.Environment.CurrentDirectory;
			System.Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			if (GeneXus.Configuration.Config.ConfigFileName != path)
			{
				GeneXus.Configuration.Config.ConfigFileName = path;
			}

		}
		/// <summary>
		/// Records the current directory but does not change it, so the following PostConfig sets
		/// the directory to the value it already had; only the config file location moves to path.
		/// </summary>
		public static void PreConfig(string path)
		{
			
            string configFilePath = Path.Combine(path, "gam.client.exe.config");
            currentdir = System.Environment.CurrentDirectory;
			if (GeneXus.Configuration.Config.ConfigFileName != configFilePath)
			{
				GeneXus.Configuration.Config.ConfigFileName = configFilePath;
			}
		}
		/// <summary>
		/// Restores the directory recorded by the latest PreConfig; if no PreConfig has run yet,
		/// currentdir is null and the assignment throws ArgumentNullException.
		/// </summary>
		public static void PostConfig()
		{
			System.Environment.CurrentDirectory = currentdir;
		}

		/// <summary>
		/// Splits Local\admin into auth type "Local" and user "admin" and delegates. A login with
		/// no backslash returns false without running the login command, leaving errorMessage empty
		/// and errorCode 0.
		/// </summary>
		public static bool Login(string userLogin, string password, out string errorMessage, out long errorCode)
		{
			errorMessage = "";
			errorCode = 0;
			string username;
			string authType;
			if (SplitUserLogin(userLogin, out authType, out username))
			{
				return Login(authType, username, password, out errorMessage, out errorCode);
			}
			return false;
		}

		/// <summary>
		/// Overloads that drop the error message and code and keep only the success flag.
		/// </summary>
		public static bool Login(string userLogin, string password)
		{
			string message;
			long code = 0;
			return Login(userLogin, password, out message, out code);
		}

		public static bool Login(string authType, string username, string password)
		{
			string message = "";
			long code = 0;
			return Login(authType, username, password, out message, out code);
		}

		/// <summary>
		/// USAGE:
		///			string errorMessage;
		/// 		long errorCode;
		/// 		GAMInterop.Login(userLogin, password, out errorMessage, out errorCode);
		/// </summary>
		public static bool Login(string authType, string username, string password, out string errorMessage, out long errorCode)
		{
			errorMessage = "";
			errorCode = 0;
			PreConfig();
			SdtErrorSDT error;
			// Runs the login command with the remember option set to None and null in the fifth
			// slot. Success is decided solely by the returned error code being 0, and the message
			// and code are copied out afterwards.
			new login().execute(authType, username, password, GamRememberUserNone, null, out error);
			string msg = error.gxTpr_Message;
			PostConfig();
			errorMessage = error.gxTpr_Message;
			errorCode = error.gxTpr_Code;
			return error.gxTpr_Code == 0;

		}

		/// <summary>
		/// The command returns a 1-based collection, hence the loop from 1 to Count inclusive; each
		/// name is trimmed before it is added.
		/// </summary>
		public static List<string> AuthenticationTypes()
		{
			PreConfig();
			repositorygetauthenticationtypes cmd = new repositorygetauthenticationtypes();
			SdtErrorSDT error;
			List<string> ret = new List<string>();
			GXBaseCollection<SdtRepositoryAuthenticationType> authtypes;
			cmd.execute(out authtypes, out error);
			for (int i = 1; i <= authtypes.Count; i++)
			{
				string authtype = ((SdtRepositoryAuthenticationType)authtypes.Item(i)).gxTpr_Name.Trim();
				ret.Add(authtype);
			}
			string msg = error.gxTpr_Message;
			PostConfig();
			return ret;

		}
		/// <summary>
		/// Same conversion as AuthenticationTypes, applied to the result of the
		/// repositorygetallauthenticationtypes command.
		/// </summary>
		public static List<string> GetAllAuthenticationTypes()
		{
			PreConfig();
			repositorygetallauthenticationtypes cmd = new repositorygetallauthenticationtypes();
			SdtErrorSDT error;
			List<string> ret = new List<string>();
			GXBaseCollection<SdtRepositoryAuthenticationType> authtypes;
			cmd.execute(out authtypes, out error);
			for (int i = 1; i <= authtypes.Count; i++)
			{
				string authtype = ((SdtRepositoryAuthenticationType)authtypes.Item(i)).gxTpr_Name.Trim();
				ret.Add(authtype);
			}
			string msg = error.gxTpr_Message;
			PostConfig();
			return ret;
		}
		/// <summary>
		/// Enables or disables one authentication type by name and returns the command's error
		/// message text rather than a flag.
		/// </summary>
		public static string AuthenticationTypesChangeEnable(string AuthType, bool enabled)
		{
			PreConfig();
			SdtErrorSDT error;
			new repositoryauthenticationtypechangeenable().execute( AuthType, enabled, out error);
			PostConfig();
			return error.gxTpr_Message;
		}
		/// <summary>
		/// Call Immediately after connection
		/// </summary>
		public static string InitGAMData()
		{
			// Runs the repository initialisation against connection.gam in the base directory.
			// Only when that step returns an empty message does initnewpermission run, so the
			// result is the first step's message if it has one, otherwise the second's.
			PreConfig();
			string message;
			new initallgamdorvelia().execute(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"connection.gam"), out message);
			if (message.Length == 0)
			{
				new initnewpermission().execute(out message);
			}
			PostConfig();
			return message;
		}
		/// <summary>
		/// Creates a new KB specifying it as a NormeTra Repository. Also sets server properties.
		/// </summary>
		public static string CreateAppDorveLiaKb(string KbName, string UserLogin)
		{
			PreConfig();
			string message = "";
			string authtype;
			string username;
			createappdorveliakb cmd = new createappdorveliakb();
			if (SplitUserLogin(UserLogin, out authtype, out username))
			{
				cmd.execute(KbName, authtype, username, out message);
				// Records the server start date once: only when the command reported no message
				// and no start date is stored yet, so later KB creations keep the first date.
				if (GetAppProperty(GXResources.ServerAppName, ServerStartDateProp).Length == 0 && message.Length == 0)
				{
					// The invariant culture writes the date month first, which the en-US parse in
					// GetStartDate reads back.
					SetAppProperty(GXResources.ServerAppName, ServerStartDateProp, DateTime.Now.ToString(CultureInfo.InvariantCulture));
				}
			}
			else
			{
				message = "Invalid User Login";
			}
			return message;
		}

		/// <summary>
		/// Parses the stored start date with en-US rules; if the property was never set,
		/// DateTime.Parse throws FormatException on the empty string.
		/// </summary>
		public static DateTime GetStartDate()
		{
			string startdate = GetAppProperty(GXResources.ServerAppName, ServerStartDateProp);
			IFormatProvider culture = new CultureInfo("en-US", true);
			DateTime ret = DateTime.Parse(startdate, culture, DateTimeStyles.AssumeLocal);
			return ret;
		}

		/// <summary>
		/// Same parse for the expiration date property, with the same exception when the property
		/// is missing.
		/// </summary>
		public static DateTime GetFinishDate()
		{
			string finishdate = GetAppProperty(GXResources.ServerAppName, serverExpirationDate);
			IFormatProvider culture = new CultureInfo("en-US", true);
			DateTime ret = DateTime.Parse(finishdate, culture, DateTimeStyles.AssumeLocal);
			return ret;
		}

		/// <summary>
		/// A missing or non-numeric value leaves ret at 0 because TryParse zeroes its output on
		/// failure, so callers cannot tell an absent value from a stored 0.
		/// </summary>
		public static int GetMaxKBs()
		{
			string maxkbs = GetAppProperty(GXResources.ServerAppName, serverMaxKB);
			int ret;
			int.TryParse(maxkbs, out ret);
			return ret;
		}

		/// <summary>
		/// Same fallback to 0 as GetMaxKBs.
		/// </summary>
		public static int GetMaxUsers()
		{
			string maxusers = GetAppProperty(GXResources.ServerAppName, serverMaxUsers);
			int ret;
			int.TryParse(maxusers, out ret);
			return ret;
		}

		/// <summary>
		/// Deletes a KB registered as a NormeTra Repository.
		/// </summary>
		public static string DeleteAppDorveLiaKb(string KbName, string UserLogin)
		{
			// Same login splitting and "Invalid User Login" result as CreateAppDorveLiaKb, but the
			// start date property is left untouched.
			PreConfig();
			string message = "";
			string authtype;
			string username;
			deleteappdorveliakb cmd = new deleteappdorveliakb();
			if (SplitUserLogin(UserLogin, out authtype, out username))
			{
				cmd.execute(KbName, authtype, username, out message);
			}
			else
			{
				message = "Invalid User Login";
			}
			return message;
		}

		/// <summary>
		/// Of the id, type id and type name that getappidandtypebyname yields for the app, returns
		/// only the type name.
		/// </summary>
		public static string GetAppTypeFromName(string appName)
		{
			PreConfig();
			string appType = "";
			long appId;
			long appTypeId;
			SdtErrorSDT error;
			new getappidandtypebyname().execute(appName, out appId, out appTypeId, out appType, out error);
			return appType;
		}

		/// <summary>
		/// Uses the same lookup as GetAppTypeFromName but returns the numeric app id.
		/// </summary>
		public static long GetAppIdFromName(string appName)
		{
			PreConfig();
			string appType = "";
			long appId;
			long appTypeId;
			SdtErrorSDT error;
			new getappidandtypebyname().execute(appName, out appId, out appTypeId, out appType, out error);
			PostConfig();
			return appId;
		}

		/// <summary>
		/// Writes one named string property of an application; every stored server setting in this
		/// class goes through here.
		/// </summary>
		public static void SetAppProperty(string appName, string propName, string propValue)
		{
			PreConfig();
			SdtErrorSDT error;
			new setappproperty().execute(appName, propName, propValue, out error);
			PostConfig();
		}

		/// <summary>
		/// Reads one named property as a string; GetStartDate, GetMaxKBs, HasRssEnabled and
		/// CreateAppDorveLiaKb build on it.
		/// </summary>
		public static string GetAppProperty(string appName, string propName)
		{
			PreConfig();
			string propValue = "";
			SdtErrorSDT error;
			new getappproperty().execute(appName, propName, out propValue, out error);
			PostConfig();
			return propValue;
		}

		/// <summary>
		/// Copies each app type's id and name from the 1-based collection into a new GAMAppType.
		/// </summary>
		public static List<GAMAppType> GetAppTypes()
		{
			PreConfig();
			getallapptypes cmd = new getallapptypes();
			SdtErrorSDT error;
			List<GAMAppType> apptypes = new List<GAMAppType>();
			GXBCCollection<SdtAppType> sdtapptypes;
			cmd.execute(out sdtapptypes, out error);
			for (int i = 1; i <= sdtapptypes.Count; i++)
			{
				SdtAppType sdtapptype = (SdtAppType)sdtapptypes.Item(i);
				GAMAppType apptype = new GAMAppType();
				apptype.AppTypeId = sdtapptype.gxTpr_Apptypeid;
				apptype.AppTypeName = sdtapptype.gxTpr_Apptypename;
				apptypes.Add(apptype);
			}
			PostConfig();
			return apptypes;
		}

		/// <summary>
		/// Looks for the exact, case-sensitive name Local among the trimmed names that
		/// AuthenticationTypes returns.
		/// </summary>
		public static bool HasLocalAuthentication()
		{
			foreach (string locAuthType in AuthenticationTypes())
			{
				if (locAuthType == "Local")
					return true;
			}
			return false;
		}

		/// <summary>
		/// By default the server is "secure"
		/// Indicate that the server is secure, Gam is checked and only for secure server the rules are evaluated.
		/// </summary>
		public static bool IsSecureServer
		{
			// On first access reads the appSettings key secure and caches the result. A missing
			// key keeps the default true. A present value that bool.TryParse rejects, such as yes,
			// yields false, because TryParse sets its output to false on failure.
			get
			{
				if (!m_SecureServer.HasValue)
				{
					bool secureServer = true;
					if (ConfigurationManager.AppSettings["secure"] != null)
					{
						bool.TryParse(ConfigurationManager.AppSettings["secure"], out secureServer);
					}
					m_SecureServer = secureServer;
				}
				return m_SecureServer.Value;
			}
			// Assigning replaces the cached value, so the appSettings key is no longer consulted.
			set
			{
				m_SecureServer = value;
			}
		}

		/// <summary>
		/// Compares against lowercase true exactly, which is what SetRssEnabled stores.
		/// </summary>
		public static bool HasRssEnabled()
		{
			return GetAppProperty(GXResources.ServerAppName, ServerRssEnabledProp) == "true";
		}

		/// <summary>
		/// bool.ToString gives True or False, so ToLower makes the stored text match the check in
		/// HasRssEnabled.
		/// </summary>
		public static void SetRssEnabled(bool enabled)
		{
			SetAppProperty(GXResources.ServerAppName, ServerRssEnabledProp, enabled.ToString().ToLower());
		}

		/// <summary>
		/// Call Immediately after connection, Path has the GAM configuration file path
		/// </summary>
		public static string InitGAMData(string path)
		{
			// Unlike the parameterless overload, this reads connection.gam from path and runs only
			// the repository initialisation, not initnewpermission.
			PreConfig(path);
			string message;
			new initallgamdorvelia().execute(Path.Combine(path,"connection.gam"), out message);
			PostConfig();
			return message;
		}
		
		/// <summary>
		/// Each update method runs its own versioned command on connection.gam under path and
		/// returns that command's message, inside a PreConfig(path) and PostConfig bracket.
		/// </summary>
		public static string UpdategamversionTo34(string path)
		{
			PreConfig(path);
			string message;
			new initgamdorvelia34update().execute(Path.Combine(path,"connection.gam"), out message);
			PostConfig();
			return message;
		}
		public static string UpdategamversionTo35(string path)
		{
			PreConfig(path);
			string message;
			new initgamdorvelia35update().execute(Path.Combine(path, "connection.gam"), out message);;
			PostConfig();
			return message;
		}

		public static string UpdategamversionTo36(string path)
		{
			PreConfig(path);
			string message;
			new initgamdorvelia36update().execute(Path.Combine(path, "connection.gam"), out message); ;
			PostConfig();
			return message;
		}

		/// <summary>
		/// Writes connection.gam under path, passing userName in two argument slots, the language
		/// en and a dbType that starts as LAN and goes by reference, so the command may change it.
		/// </summary>
		public static string InitGAMCreateConfig(string path, string userName, int repository)
		{
			PreConfig(path);

			generaterepositoryconnectionfile cmd = new generaterepositoryconnectionfile();
			SdtErrorSDT error;
			string dbType= "LAN";
			cmd.execute(Path.Combine(path,"connection.gam"), userName, repository, userName, ref dbType, "en", out error);
			PostConfig();
			return error.gxTpr_Message;
		}

		/// <summary>
		/// Same as the two-argument overload, but the config file is taken from path.
		/// </summary>
		public static string AuthenticationTypesChangeEnable(string path, string AuthType, bool enabled)
		{
			PreConfig(path);
			SdtErrorSDT error;
			new repositoryauthenticationtypechangeenable().execute(AuthType, enabled, out error);
			PostConfig();
			return error.gxTpr_Message;
		}
		
		/// <summary>
		/// Splits on the backslash. a\b gives (a, b) and true. With more separators, as in a\b\c,
		/// only the first two parts are used. With none, both outputs get the whole login and the
		/// result is false. A null userLogin throws on Split.
		/// </summary>
		private static bool SplitUserLogin(string userLogin, out string AuthType, out string UserName)
		{
			string[] user = userLogin.Split('\\');
			if (user.Length > 1)
			{
				AuthType = user[0];
				UserName = user[1];
				return true;
			}
			else
			{
				AuthType = userLogin;
				UserName = userLogin;
				return false;
			}
		}
	}
}
