/*
 * Serves security operations through SecurityService. Its constructor builds one instance each of
 * ServerPermissions, ServerResources, GAMUserInterop and GAMInterop, and read-only properties hand
 * them out. Each helper wraps GAM procedures: a call creates a new procedure object, runs execute
 * with out parameters and returns one of the outputs. Permission and resource names are resolved
 * again on every property read by constructing a temporary instance whose constructor performs the
 * lookup, so nothing is cached. Logins of the form "authType\name" are split on the backslash
 * before being passed to procedures that take the two parts separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Util;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Object;
using Jalnora.Common.Helpers.Environment;
using Jalnora.Common.Collections;
using Jalnora.Common.Tracing;
using Jalnora.Common.Framework.Commands;
using Jalnora.NormeTra;
using GeneXus.Server.Contracts.Security;

namespace Jalnora.Packages.NormeTra.Services
{
	[Guid("F5438B93-0B89-4666-8A2F-3A8983541A32")]
	public class SecurityService : AbstractService, GeneXus.Server.Common.Services.IDorveLiaSecurityService
	{
		/// <summary>
		/// Created once in the constructor and shared for the lifetime of the service; the public
		/// properties expose them only through their interface types.
		/// </summary>
		readonly ServerPermissions m_Permissions;
		readonly ServerResources m_Resources;
		readonly GAMUserInterop m_GAMUserInterop;
		readonly GAMInterop m_GAMInterop;

		public SecurityService()
			: base()
		{
			TraceManager.Info("Servicio Security", null);
			m_Permissions = new ServerPermissions();
			m_Resources = new ServerResources();
			m_GAMUserInterop = new GAMUserInterop();
			m_GAMInterop = new GAMInterop();
		}

		public GeneXus.Server.Common.Services.Security.IDorveLiaPermissions Permissions
		{
			get { return m_Permissions; }
		}

		public GeneXus.Server.Common.Services.Security.IDorveLiaResources Resources
		{
			get { return m_Resources; }
		}

		public GeneXus.Server.Common.Services.Security.IDorveLiaGAMUserInterop GAMUserInterop
		{
			get { return m_GAMUserInterop; }
		}

		public GeneXus.Server.Common.Services.Security.IDorveLiaGAMInterop GAMInterop
		{
			get { return m_GAMInterop; }
		}
	}

	/// <summary>
	/// Serves two roles: the parameterless instance is the provider exposed by SecurityService,
	/// while the name constructor builds a throwaway instance whose Name field holds one resolved
	/// permission.
	/// </summary>
	public class ServerPermissions : GeneXus.Server.Common.Services.Security.IDorveLiaPermissions
	{
		public string Name;

		/// <summary>
		/// These keys come from GXActions and are public static fields, not readonly, so
		/// reassigning one changes what the matching property resolves from then on.
		/// </summary>
		public static string permissionPublish = GXActions.Publish;
		public static string permissionManageSecurity = GXActions.ManageSecurity;
		public static string permissionManagePatterns = GXActions.ManagePatterns;
		public static string permissionManageUserControls = GXActions.ManageUserControls;
		public static string permissionManageExtensibility = GXActions.ManageExtensibility;
		public static string permissionView = GXActions.View;
		public static string permissionViewDocumentation = GXActions.ViewDocumentation;
		public static string permissionEditDocumentation = GXActions.EditDocumentation;
		/// <summary>
		/// The KB-level manage-security key is the server key prefixed with "KB", so
		/// KnowledgeBaseManageSecurity and ServerManageSecurity resolve to different names.
		/// </summary>
		public static string permissionKBManageSecurity = "KB" + GXActions.ManageSecurity;
		public static string permissionManageVersions = GXActions.ManageVersions;
		public static string permissionCommit = GXActions.Commit;
		public static string permissionCommitToProtectedVersions = GXActions.CommitToProtectedVersions;
		public static string permissionUpdate = GXActions.Update;
		public static string permissionDelete = GXActions.Delete;
		public static string permissionManageLocks = GXActions.ManageLocks;


		public ServerPermissions()
		{
		}

		/// <summary>
		/// Name is set from gamgetpermissionname's output for the given key; every construction
		/// runs the procedure calls again.
		/// </summary>
		public ServerPermissions(string name)
		{
			string tmpPermissionName;
			new gamgetpermissionname().execute(name, out tmpPermissionName);
			string tmpPermissionGuid;
			new gamgetpermissionguid().execute(name, out tmpPermissionGuid);
			Name = tmpPermissionName;
		}
		public string ServerPublishKnowledgeBase
		{
			// Each getter builds a new ServerPermissions from its key and returns only its Name,
			// so every read calls the GAM procedures again.
			get { return new ServerPermissions(permissionPublish).Name; }
		}

		public string ServerManageSecurity
		{
			get { return new ServerPermissions(permissionManageSecurity).Name; }
		}

		public string ServerManageUserControls
		{
			get { return new ServerPermissions(permissionManageUserControls).Name; }
		}

		public string ServerManagePatterns
		{
			get { return new ServerPermissions(permissionManagePatterns).Name; }
		}

		public string ServerManageExtensibility
		{
			get { return new ServerPermissions(permissionManageExtensibility).Name; }
		}

		public string KnowledgeBaseView
		{
			get { return new ServerPermissions(permissionView).Name; }
		}

		public string KnowledgeBaseUpdate
		{
			get { return new ServerPermissions(permissionUpdate).Name; }
		}

		public string KnowledgeBaseCommit
		{
			get { return new ServerPermissions(permissionCommit).Name; }
		}

		public string KnowledgeBaseViewDocumentation
		{
			get { return new ServerPermissions(permissionViewDocumentation).Name; }
		}

		public string KnowledgeBaseEditDocumentation
		{
			get { return new ServerPermissions(permissionEditDocumentation).Name; }
		}
		public string KnowledgeBaseManageSecurity
		{
			get { return new ServerPermissions(permissionKBManageSecurity).Name; }
		}

		public string KnowledgeBaseManageVersions
		{
			get { return new ServerPermissions(permissionManageVersions).Name; }
		}

		public string KnowledgeBaseManageLocks
		{
			get { return new ServerPermissions(permissionManageLocks).Name; }
		}

		/// <summary>
		/// Maps to the CommitToProtectedVersions key.
		/// </summary>
		public string KnowledgeBaseProtectedVersion
		{
			get { return new ServerPermissions(permissionCommitToProtectedVersions).Name; }
		}

		public string KnowledgeBaseDelete
		{
			get { return new ServerPermissions(permissionDelete).Name; }
		}

	}

	public class GAMInterop : GeneXus.Server.Common.Services.Security.IDorveLiaGAMInterop
	{
		/// <summary>
		/// Keys handed to gamgetserverpropertyname; each property getter below resolves one of them
		/// to the actual server property name on every read.
		/// </summary>
		static string serverStartDate = "StartDate";
		static string serverExpirationDate = "ExpirationDate";
		static string serverPassword = "Password";
		static string serverMaxKB = "MaximumKBs";
		static string serverMaxUsers = "MaximumUsers";
		static string serverRssEnabled = "RSSEnabled";
		static string serverReadOnly = "ReadOnly";

		public GAMInterop()
			: base()
		{
		}

		public string ServerStartDateProp
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverStartDate, out propName);
				return propName;
			}
		}

		public string ServerExpirationDate
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverExpirationDate, out propName);
				return propName;
			}
		}

		public string ServerPasswordProp
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverPassword, out propName);
				return propName;
			}
		}

		public string ServerMaxKB
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverMaxKB, out propName);
				return propName;
			}
		}

		public string ServerReadOnly
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverReadOnly, out propName);
				return propName;
			}
		}

		public string ServerMaxUsers
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverMaxUsers, out propName);
				return propName;
			}
		}

		public string ServerRssEnabledProp
		{
			get
			{
				string propName = string.Empty;
				new gamgetserverpropertyname().execute(serverRssEnabled, out propName);
				return propName;
			}
		}
		/// <summary>
		/// The login overloads chain together: the user-login forms split "authType\name" and
		/// forward to the four-argument form, which alone calls the GAM procedure.
		/// </summary>
		public bool Login(string userLogin, string password)
		{
			string error;
			short errorcode = 0;
			return Login(userLogin, password, out error, out errorcode);
		}

		public bool Login(string userLogin, string password, out string error, out short errorcode)
		{
			string[] identity = userLogin.Split(new char[] { '\\' });
			errorcode = 0;
			// Requires exactly two parts. "A\B\C" splits into three and fails like "A" does, with
			// error "Invalid arguments" and errorcode left at 0.
			if (identity.Length == 2)
			{
				return Login(identity[0], identity[1], password, out error, out errorcode);
			}
			else
			{
				error = "Invalid arguments";
				return false;
			}
		}

		public bool Login(string authType, string username, string password)
		{
			string error;
			short errorcode = 0;
			return Login(authType, username, password, out error, out errorcode);
		}

		public bool Login(string authType, string username, string password, out string error, out short errorcode)
		{
			gamuserlogin serverLogin = new gamuserlogin();
			bool isOk = true;

			// isOk starts as true, but the procedure's out value always replaces it, so the result
			// is whatever the procedure reports.
			serverLogin.execute(authType, username, password, out isOk, out error, out errorcode);
			return isOk;
		}

		public bool CheckUsersLimit()
		{
			checkuserslimit checker = new checkuserslimit();
			bool bOperationOk = true;
			checker.execute(true, out bOperationOk);
			return bOperationOk;
		}

		public bool ValidateUsers()
		{
			validateusers validator = new validateusers();
			bool bOperationOk = true;
			validator.execute(out bOperationOk);
			return bOperationOk;
		}

		public List<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> AuthenticationTypes()
		{
			List<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> authTypesCollection = new List<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>();
			GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> types = (GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>)null;
			bool ok;
			string error;
			short errorcode;
			new gamgetauthenticationtypes().execute(out types, out ok, out error, out errorcode);
			// Copies the 1-based GX external collection into a 0-based List, keeping the order.
			for (int i = 1; i <= types.Count; i++)
			{
				authTypesCollection.Add((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)types.Item(i));
			}
			return authTypesCollection;
		}

		public List<string> AuthenticationTypesNames()
		{
			List<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> types = AuthenticationTypes();
			List<string> authTypesCollectionS = new List<string>();
			for (int i = 0; i < types.Count; i++)
			{
				// Names are trimmed, so padding in the stored name does not reach callers.
				string authenticationtypename = types[i].gxTpr_Name.Trim();
				authTypesCollectionS.Add(authenticationtypename);
			}
			return authTypesCollectionS;
		}

		public void GetServerProperty(string propName, out string propValue, out bool isOK, out string error, out short errorcode)
		{
			new gamgetserverproperty().execute(propName, out propValue, out isOK, out error, out errorcode);
		}

		public void SetServerProperty(string propName, string propValue,
											 out bool isOK,
											 out string error,
											 out short errorcode)
		{
			new gamsetserverproperty().execute(propName, propValue, out isOK, out error, out errorcode);
		}

		public bool HasRssEnabled()
		{
			string propValue;
			string error;
			bool isOK = false;
			short errorcode;

			// The property name is resolved through ServerRssEnabledProp before its value is read.
			GetServerProperty(ServerRssEnabledProp, out propValue, out isOK, out error, out errorcode);
			// An empty value means false. Any other value goes to bool.Parse, which accepts "true"
			// or "false" in any case and throws FormatException on other text.
			if (propValue.Equals(string.Empty))
			{
				return false;
			}

			return bool.Parse(propValue);
		}

		public string GetGAMVersion()
		{
			string pr_version = string.Empty;
			string msgerr;
			short errcode;
			bool isOK = true;
			new gamgetgamversion().execute(out pr_version, out isOK, out msgerr, out errcode);
			return pr_version;
		}
		public GeneXus.Server.Common.Services.Data.ConsoleKBProcedureResult CreateAppDorveLiaKb(Guid KbGuid, string KbName, string UserLogin)
		{
			gamcreatekb createKb = new gamcreatekb();
			string error;
			short errorcode = 0;
			string[] identity = UserLogin.Split(new char[] { '\\' });
			bool isOk = true;
			// The procedure runs only for a two-part "authType\name" login. Otherwise the result
			// is "Invalid User" with errorcode 7 and isOk false, and no KB is created.
			if (identity.Length == 2)
			{
				createKb.execute(KbGuid, KbName, identity[0], identity[1], out isOk, out error, out errorcode);
			}
			else
			{
				error = "Invalid User";
				isOk = false;
				errorcode = 7;
			}
			return new GeneXus.Server.Common.Services.Data.ConsoleKBProcedureResult(isOk, error, errorcode);
		}

		public string DeleteAppDorveLiaKb(string KbName, string UserLogin)
		{
			Jalnora.NormeTra.gamdeletekb authDeleteKb = new gamdeletekb();
			bool isOk = true;
			string error;
			short errcode = 0;
			// Only the error text is returned; the ok flag and the error code from the procedure
			// do not reach the caller.
			authDeleteKb.execute(KbName, out isOk, out error, out errcode);
			return error;
		}

		public short GetUsersCount()
		{
			short total = 0;
			new gamgetuserscount().execute(out total);
			return total;
		}
	}

	public class GAMUserInterop : GeneXus.Server.Common.Services.Security.IDorveLiaGAMUserInterop
	{
		/// <summary>
		/// Error code that TokenHasPermission turns into an AuthenticationException instead of
		/// returning false.
		/// </summary>
		private const int INVALID_TOKEN_CODE = 112;

		public GAMUserInterop() :
			base()
		{
		}

		public bool UserHasPermission(string userLogin, string appName, string permissionName)
		{
			string[] identity = userLogin.Split(new char[] { '\\' });
			bool permission = false;
			string error;
			short errcode = 0;

			gamuserloginhaspermission check = new gamuserloginhaspermission();

			// With one or more backslashes, the first two parts are used and any later parts are
			// ignored. With none, the authentication type is empty and the whole login is passed
			// as the user name. This differs from GAMInterop.Login, which rejects anything but
			// exactly two parts.
			if (identity.Length > 1)
			{
				check.execute(identity[0], identity[1], appName, permissionName, out permission, out error, out errcode);
			}
			else
			{
				check.execute(string.Empty, userLogin , appName, permissionName, out permission, out error, out errcode);
			}
			return permission;
		}

		public bool TokenHasPermission(string token, string appName, string permissionName)
		{
			bool permission;
			string error;
			short errcode;
			new gamtokenhaspermission(). execute(token, appName, permissionName, out permission, out error, out errcode);
			// Only error code 112 throws; any other error returns the permission flag as the
			// procedure set it.
			if (errcode == INVALID_TOKEN_CODE)
			{
				throw new System.Security.Authentication.AuthenticationException(error);
			}
			return permission;
		}

		public bool UserChangePassword(string userLogin, string oldPassword, string newPassword)
		{
			string[] identity = userLogin.Split(new char[] { '\\' });
			bool isOk = false;
			string error;
			short errcode = 0;
			// A login with no backslash returns false without calling the procedure.
			if (identity.Length > 1)
			{
				new gamuserchangepassword().execute(identity[0], identity[1], oldPassword, newPassword, out isOk, out error, out errcode);
			}
			return isOk;
		}

		public void GetUserByGUID(string guid, out string username)
		{
			new gamgetuserbyguid().execute(guid, out username);
		}

		public bool GetUserByToken(string token, out string username)
		{
			bool ok;
			string error;
			short errcode;
			// The username output is filled by the procedure whatever the ok result; callers
			// should check the returned ok before using it.
			new getusernamefromtoken().execute(token, out ok, out error, out errcode, out username);
			return ok;
		}

		private static GeneXus.Server.Common.Services.Data.GAMUserEntry GetEntry(GeneXus.Programs.genexussecurity.SdtGAMUser data)
		{
			// Copies the authentication type, login name, first and last names and email into the
			// service's entry type.
			return new GeneXus.Server.Common.Services.Data.GAMUserEntry (
					data.gxTpr_Authenticationtypename, data.gxTpr_Name,
					data.gxTpr_Firstname, data.gxTpr_Lastname, data.gxTpr_Email);
		}

		public List<GeneXus.Server.Common.Services.Data.GAMUserEntry> GetAllUsers()
		{
			List<GeneXus.Server.Common.Services.Data.GAMUserEntry> m_usercollection = new List<GeneXus.Server.Common.Services.Data.GAMUserEntry>();
			GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> alluserscollection;
			new gamgetallusers().execute(out alluserscollection);
			// 1-based GX collection, so the loop runs from 1 through Count inclusive; the order is
			// kept.
			for (int i = 1; i <= alluserscollection.Count; i++)
			{
				GeneXus.Programs.genexussecurity.SdtGAMUser entry = (GeneXus.Programs.genexussecurity.SdtGAMUser)alluserscollection.Item(i);
				m_usercollection.Add(GetEntry(entry));
			}
			return m_usercollection;
		}
	}

	/// <summary>
	/// Follows the ServerPermissions pattern: the name constructor resolves a key through
	/// gamgetapplicationname into Name, and each property read builds a new instance to do so.
	/// </summary>
	public class ServerResources : GeneXus.Server.Common.Services.Security.IDorveLiaResources
	{
		static string serverName = "server";
		static string masterkbsName = "masterkbs";

		public string Name;

		public ServerResources()
		{

		}

		public ServerResources(string name)
		{
			string resourcename = string.Empty;
			new gamgetapplicationname().execute(name, out resourcename);
			Name = resourcename;
		}

		public string ServerRepository
		{
			get { return new ServerResources(serverName).Name; }
		}

		public string MasterkbsRepository
		{
			get { return new ServerResources(masterkbsName).Name; }
		}
	}
} // end of namespace Jalnora.Packages.NormeTra.Services
