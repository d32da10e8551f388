/*
 * Holds the server's configuration settings and shared helpers for knowledge-base lookup, database
 * attachment, permission checks, worker threads and revision history. Every setting is a static
 * field that starts unset; the first getter that finds its field unset calls LoadConfig, which
 * reads all settings at once and stores them through the property setters. Lookup helpers resolve
 * a KB name through the catalog and wrap failures in the server's own exceptions. Permission
 * checks only consult the authorization manager when SecureServer is true. The revision helpers
 * build KBVersionRevision records from entity or export-item lists, and GetActionsData reads them
 * back as displayable action data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.Security;
using System.Configuration;
using System.Threading;
using System.Security.Policy;
using System.Globalization;
using System.Web.Security;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Tracing;
using NormeTra.Common.Catalog;
using NormeTra.Common.Extensions;
using NormeTra.Common.Helpers;
using NormeTra.Common.Resources;
using GeneXus.Server.Common.Services.Data;
using System.Text;

namespace NormeTra.Common
{
	public class GXServicesHelper
	{
		/// <summary>
		/// BranchCreated and FreezeCreated are accepted by CreateRevision but
		/// AssignRevisionOperation sets no revision operation for them.
		/// </summary>
		public enum ServerOperation { Lock, Unlock, StealLock, BranchCreated, FreezeCreated };

		private static readonly object m_LockObject = new object();

		/// <summary>
		/// Nullable backing fields: null means LoadConfig has not yet run, and the getters test
		/// HasValue to decide whether to load.
		/// </summary>
		private static bool? m_ValidateKB;
		private static bool? m_Available;
		private static bool? m_Secure;
		private static bool? m_ShowLicense;
		private static string m_emailreceiver;
		private static bool? m_DeletePublishTmpFiles;
		private static int? m_SaaSPeriodControl;
		private static string m_SaaSPartnerServers;
		private static bool? m_PermaExportEnabled;
		private static bool? m_PermaExportCalculationEnabled;
		private static int? m_CheckoutCacheMaxItems;
		private static bool? m_UseCheckoutCache;
		private static string m_Culture;
		private static string m_FailedCommitsBackupDir;

		private const string CULTURE = "Culture";
		private const string FAILED_COMMITS_BACKUP_DIR = "FailedCommitsBackupDir";
		public const string TABLES_CUSTOM_INFO_CHECK_ENABLED = "TablesCustomInfoCheckEnabled";
		private static bool? m_TablesCustomInfoCheckEnabled;
		public const string SERVICES_WAIT_FOR_BLOCKING_OPERATIONS = "ServicesWaitForBlockingOperations";
		private static bool? m_ServicesWaitForBlockingOperations;
		public const string ENABLE_CONTINUOUS_INTEGRATION = "EnableContinuousIntegration";
		private static bool? m_EnableContinuousIntegration;
		public const string ELDEREN_COMPATIBILITY = "10.3.0.81542";

		public static int STACKSIZE = 1 * 1024 * 1024;   // 1024K stack size,  kind of arbitrarily chosen.

		//---------------------------------------------------------------------------------
		// Config file architecture, settings storage and retrieval
		//---------------------------------------------------------------------------------

		public static object LockObject
		{
			// Returns the same static instance on every call.
			get { return m_LockObject; }
		}

		/// <summary>
		/// Reads every setting from appSettings and assigns it through its property setter. A
		/// missing key keeps the default written just before it, but a present value that fails to
		/// parse does not: TryParse writes false or 0 to the out variable. So "secure" set to "yes"
		/// gives SecureServer false, and "CheckoutCacheMaxItems" set to "ten" gives 0 rather than
		/// 5.
		/// </summary>
		public static void LoadConfig()
		{
			// validateKB is the only boolean setting whose default is false.
			bool tmp = false;
			if (ConfigurationManager.AppSettings["validateKB"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["validateKB"], out tmp);
			ValidateKB = tmp;

			tmp = true;
			if (ConfigurationManager.AppSettings["available"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["available"], out tmp);
			ServerAvailable = tmp;

			tmp = true;
			if (ConfigurationManager.AppSettings["secure"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["secure"], out tmp);
			SecureServer = tmp;

			// Message has no lazy getter, so it stays null until some other setting's getter, or a
			// direct call, runs LoadConfig.
			string tmpString = string.Empty;
			if (ConfigurationManager.AppSettings["message"] != null)
				tmpString = ConfigurationManager.AppSettings["message"];
			Message = tmpString;

			tmp = true;
			if (ConfigurationManager.AppSettings["showLicenseTab"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["showLicenseTab"], out tmp);
			ShowLicenseTab = tmp;

			tmpString = string.Empty;
			if (ConfigurationManager.AppSettings["EmailReceiver"] != null)
				tmpString = ConfigurationManager.AppSettings["EmailReceiver"];
			EmailReceiver = tmpString;

			tmp = true;
			if (ConfigurationManager.AppSettings["deletePublishTmpFiles"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["deletePublishTmpFiles"], out tmp);
			DeletePublishTmpFiles = tmp;

			// Defaults to 30 when the key is missing.
			int tmpSaasPeriodSize = 30;
			if (ConfigurationManager.AppSettings["saasPeriodControl"] != null)
				int.TryParse(ConfigurationManager.AppSettings["saasPeriodControl"], out tmpSaasPeriodSize);
			SaaSPeriodControl = tmpSaasPeriodSize;

			string tmpPartnerServers = string.Empty;
			if (ConfigurationManager.AppSettings["saasPartnerServers"] != null)
				tmpPartnerServers = ConfigurationManager.AppSettings["saasPartnerServers"];
			SaaSPartnerServers = tmpPartnerServers;

			tmp = true;
			if (ConfigurationManager.AppSettings["permaExportEnabled"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["permaExportEnabled"], out tmp);
			PermaExportEnabled = tmp;

			tmp = true;
			if (ConfigurationManager.AppSettings["ContiniousPermaExportCalculation"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["ContiniousPermaExportCalculation"], out tmp);
			PermaExportCalculationEnabled = tmp;

			int tmpCheckoutMaxItems = 5;
			if (ConfigurationManager.AppSettings["CheckoutCacheMaxItems"] != null)
				int.TryParse(ConfigurationManager.AppSettings["CheckoutCacheMaxItems"], out tmpCheckoutMaxItems);
			CheckoutCacheMaxItems = tmpCheckoutMaxItems;

			tmp = true;
			if (ConfigurationManager.AppSettings["UseCheckoutCache"] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings["UseCheckoutCache"], out tmp);
			UseCheckoutCache = tmp;

			// The configured culture becomes the UI culture of threads made by GetBigStackThread.
			tmpString = "en-US";
			if (ConfigurationManager.AppSettings[CULTURE] != null)
				tmpString = ConfigurationManager.AppSettings[CULTURE];
			Culture = tmpString;

			// An empty default leaves FailedCommitsBackupDir looking unset, so its getter will
			// call LoadConfig again on each read until a non-empty value is stored.
			tmpString = "";
			if (ConfigurationManager.AppSettings[FAILED_COMMITS_BACKUP_DIR] != null)
				tmpString = ConfigurationManager.AppSettings[FAILED_COMMITS_BACKUP_DIR];
			FailedCommitsBackupDir = tmpString;

			tmp = true;
			if (ConfigurationManager.AppSettings[TABLES_CUSTOM_INFO_CHECK_ENABLED] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings[TABLES_CUSTOM_INFO_CHECK_ENABLED], out tmp);
			TablesCustomInfoCheckEnabled = tmp;

			tmp = true;
			if (ConfigurationManager.AppSettings[SERVICES_WAIT_FOR_BLOCKING_OPERATIONS] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings[SERVICES_WAIT_FOR_BLOCKING_OPERATIONS], out tmp);
			ServicesWaitForBlockingOperations = tmp;

			tmp = true;
			if (ConfigurationManager.AppSettings[ENABLE_CONTINUOUS_INTEGRATION] != null)
				Boolean.TryParse(ConfigurationManager.AppSettings[ENABLE_CONTINUOUS_INTEGRATION], out tmp);
			EnableContinuousIntegration = tmp;
		}

		/// <summary>
		/// Every failure, including a null or empty name, surfaces as a GxException with the
		/// not-found message; the original exception is kept as the inner exception.
		/// </summary>
		public static KnowledgeBase GetKB(string kbName)
		{
			try
			{
				if (string.IsNullOrEmpty(kbName))
					throw new ArgumentNullException("kbName");
				// The catalog maps the name to a location, and KBManager opens or returns the KB
				// at that location.
				var kb = KBCatalogService.GetLocation(kbName);
				return KBManager.Instance.Get(kb);

			}
			catch (Exception e)
			{
				throw new GxException(Messages.FormatKBNotFound(kbName), e);
			}
		}

		public static Dictionary<string, string> GetHostedKBs()
		{
			return GetHostedKBs(new LegacyAuthorizationManager(ServiceSecurityContext.Current));
		}

		/// <summary>
		/// Filters catalog entries to those the caller may view and maps each name to its location.
		/// When SecureServer is false CheckKbAccess returns true, so every entry is listed.
		/// </summary>
		public static Dictionary<string, string> GetHostedKBs(IAuthorizationManager authorizationManager)
		{
			try
			{
				// ToDictionary throws on two entries with the same name, and that error is wrapped
				// as CouldNotReadCatalog below.
				return KBCatalogService.Entries
					.Where(item => CheckKbAccess(item.Name, GeneXus.Server.Common.Services.DorveLiaServices.Security.Permissions.KnowledgeBaseView, authorizationManager))
					.ToDictionary(item => item.Name, item => item.Location);
			}
			catch (System.Security.Authentication.AuthenticationException)
			{
				// Authentication failures pass through unchanged so the caller sees them as such
				// instead of as a catalog read error.
				throw;
			}
			catch (Exception e)
			{
				throw MessageManager.DorveLiaException(ErrorCode.CouldNotReadCatalog, e);
			}
		}

		public static string GetKBLocation(string kbName)
		{
			try
			{
				return KBCatalogService.GetLocation(kbName);
			}
			catch (Exception e)
			{
				throw MessageManager.DorveLiaException(ErrorCode.CouldNotGetLocation, e);
			}
		}

		/// <summary>
		/// Fills in missing connection details before attaching: an empty host becomes this
		/// machine's name and an empty instance becomes the first server reported by the
		/// connection, if any.
		/// </summary>
		public static void AttachDB(KBConnectionInfo info, String kbName)
		{
			if (string.IsNullOrEmpty(info.HostName))
				info.HostName = System.Environment.MachineName;
			if (string.IsNullOrEmpty(info.ServerInstance))
			{
				var servers = UdmConnectionManager.Connection.GetServers();
				if (servers.Count > 0)
					info.ServerInstance = servers[0];
			}
			if (UdmConnectionManager.Connection.Attach(info))
			{
				// Connection info is persisted only after a successful attach.
				info.SaveTo();
				return;
			}
			// If the atach not worked, lets retrieve the connection error
			CheckConnectionResult connInfo = UdmConnectionManager.Connection.CheckConnection(info, false);
			// When the check reports no exception, the method returns without error even though
			// the attach returned false.
			if (connInfo.Exception != null)
				throw connInfo.Exception;
			return;
		}

		public static KBModel GetDesignModelFromVersion(string kbName, int versionId)
		{

			return GetDesignModelFromVersion(GetKB(kbName), versionId);

		}

		/// <summary>
		/// Throws NoVersionFound when the id is unknown in this KB.
		/// </summary>
		public static KBModel GetDesignModelFromVersion(KnowledgeBase kb, int versionId)
		{
			KBVersion ver = ServerKBVersionManager.Instance.Get(kb, versionId);
			if (ver == null)
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, versionId, kb.Name);

			// Object version dates are refreshed only when the model does not already have them
			// fixed.
			if (!ver.Model.AreObjectsVersionDatesFixed()) //if dates are fixed versiondates of fixed objects are not modified
			{
				ver.Model.UpdateObjectsVersionDate();
			}
			return ver.Model;
		}

		/// <summary>
		/// Unlike the id overload, this one returns the model without refreshing object version
		/// dates.
		/// </summary>
		public static KBModel GetDesignModelFromVersion(string kbName, string versionName)
		{
			KnowledgeBase kb = GetKB(kbName);
			KBVersion ver = ServerKBVersionManager.Instance.Get(kb, versionName);
			if (ver == null)
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, versionName, kbName);
			return ver.Model;
		}

		public static bool ValidateKB
		{
			get
			{
				if (!m_ValidateKB.HasValue)
					LoadConfig();
				return m_ValidateKB.Value;
			}
			set
			{
				m_ValidateKB = value;
			}
		}

		public static bool ShowLicenseTab
		{
			get
			{
				if (!m_ShowLicense.HasValue)
					LoadConfig();
				return m_ShowLicense.Value;
			}
			set
			{
				m_ShowLicense = value;
			}
		}

		public static string EmailReceiver
		{
			get
			{
				// Null counts as unloaded; LoadConfig stores an empty string when the key is
				// missing, so it loads only once.
				if (m_emailreceiver == null)
					LoadConfig();
				return m_emailreceiver;
			}
			set
			{
				m_emailreceiver = value;
			}
		}

		public static bool ServerAvailable
		{
			get
			{
				if (!m_Available.HasValue)
					LoadConfig();
				return m_Available.Value;
			}
			set
			{
				m_Available = value;
			}
		}

		public static bool SecureServer
		{
			get
			{
				if (!m_Secure.HasValue)
					LoadConfig();
				return m_Secure.Value;
			}
			set
			{
				m_Secure = value;
			}
		}

		public static bool DeletePublishTmpFiles
		{
			get
			{
				if (!m_DeletePublishTmpFiles.HasValue)
					LoadConfig();
				return m_DeletePublishTmpFiles.Value;
			}
			set
			{
				m_DeletePublishTmpFiles = value;
			}
		}

		public static int SaaSPeriodControl
		{
			get
			{
				if (!m_SaaSPeriodControl.HasValue)
					LoadConfig();
				return m_SaaSPeriodControl.Value;
			}
			set
			{
				m_SaaSPeriodControl = value;
			}
		}

		public static int CheckoutCacheMaxItems
		{
			get
			{
				if (!m_CheckoutCacheMaxItems.HasValue)
					LoadConfig();
				return m_CheckoutCacheMaxItems.Value;
			}
			set
			{
				m_CheckoutCacheMaxItems = value;
			}
		}

		public static bool UseCheckoutCache
		{
			get
			{
				if (!m_UseCheckoutCache.HasValue)
					LoadConfig();
				return m_UseCheckoutCache.Value;
			}
			set
			{
				m_UseCheckoutCache = value;
			}
		}

		public static bool TablesCustomInfoCheckEnabled
		{
			get
			{
				if (!m_TablesCustomInfoCheckEnabled.HasValue)
					LoadConfig();
				return m_TablesCustomInfoCheckEnabled.Value;
			}
			set
			{
				m_TablesCustomInfoCheckEnabled = value;
			}
		}

		public static bool ServicesWaitForBlockingOperations
		{
			get
			{
				if (!m_ServicesWaitForBlockingOperations.HasValue)
					LoadConfig();
				return m_ServicesWaitForBlockingOperations.Value;
			}
			set
			{
				m_ServicesWaitForBlockingOperations = value;
			}
		}

		public static string SaaSPartnerServers
		{
			get
			{
				// Same null test as EmailReceiver: an empty string from LoadConfig counts as
				// loaded.
				if (m_SaaSPartnerServers == null)
					LoadConfig();
				return m_SaaSPartnerServers;
			}
			set
			{
				m_SaaSPartnerServers = value;
			}
		}

		public static bool PermaExportEnabled
		{
			get
			{
				if (!m_PermaExportEnabled.HasValue)
					LoadConfig();
				return m_PermaExportEnabled.Value;
			}
			set
			{
				m_PermaExportEnabled = value;
			}
		}

		
		public static bool EnableContinuousIntegration
		{
			get
			{
				if (!m_EnableContinuousIntegration.HasValue)
					LoadConfig();
				return m_EnableContinuousIntegration.Value;
			}
			set
			{
				m_EnableContinuousIntegration = value;
			}
		}

		public static bool PermaExportCalculationEnabled 
		{
			get
			{
				if (!m_PermaExportCalculationEnabled.HasValue)
					LoadConfig();
				return m_PermaExportCalculationEnabled.Value;
			}
			set
			{
				m_PermaExportCalculationEnabled = value;
			}
		}

		public static string Culture
		{
			get
			{
				// Uses IsNullOrEmpty, so a setting stored as an empty string triggers LoadConfig
				// on each read.
				if (string.IsNullOrEmpty(m_Culture))
					LoadConfig();
				return m_Culture;
			}
			set
			{
				m_Culture = value;
			}
		}

		public static string FailedCommitsBackupDir
		{
			get
			{
				if (string.IsNullOrEmpty(m_FailedCommitsBackupDir))
					LoadConfig();
				return m_FailedCommitsBackupDir;
			}
			set
			{
				m_FailedCommitsBackupDir = value;
			}
		}

		public static string Message { get; set; }


		public static List<string> AuthenticationTypes
		{
			get
			{
				return GeneXus.Server.Common.Services.DorveLiaServices.Security.GAMInterop.AuthenticationTypesNames();
			}
		}
		/// <summary>
		/// Determines if authorization is needed on service calls. If enabled
		/// a call to a service requires valid authentication credentials and
		/// a valid authorization check against the service application.
		/// If the service operation is for a specific resource and permission, 
		/// it will be checked as well.
		/// Returns the user name extracted from the serviceSecurityContext
		/// If this method throws an exception, it is propagated as
		/// a security exception to the client.
		/// </summary>
		public static string CheckPermissionsAndAuthenticatedUser(string resource, string permission, System.ServiceModel.ServiceSecurityContext currentContext)
		{
			return CheckPermissionsAndAuthenticatedUser(resource, permission, new LegacyAuthorizationManager(currentContext));
		}

		/// <summary>
		/// Builds a new session context, checks authorization when SecureServer is on, registers
		/// the session and returns the user name. With security off no check is made, the context
		/// stays unauthenticated and the returned user name is empty, but the session is still
		/// registered.
		/// </summary>
		public static string CheckPermissionsAndAuthenticatedUser(string resource, string permission, IAuthorizationManager manager)
		{
			Context aContext = new Context();
			aContext.KBSelected = false;
			// Four random bytes become the session id.
			byte[] sessionBytes = new byte[4];
			using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
				rng.GetBytes(sessionBytes);
			// Masking with int.MaxValue clears the sign bit so the id is never negative; bytes
			// read as -5 (0xFFFFFFFB) become 2147483643.
			aContext.SessionId = (BitConverter.ToInt32(sessionBytes, 0) & int.MaxValue).ToString();
			//Create GAM user resource string 
			//<GAM Application>|<Permission name>
			string operation = resource + "|" + permission;
			string username = "";

			if (GXServicesHelper.SecureServer)
			{
				CommonServices.Output.AddLine(Messages.CheckingSecurity);
				TraceManager.DebugF($"Resource:'{resource}' Permission:'{permission}'");

				// Publishing permission uses the NotAuthorized code, any other permission uses
				// NotAuthorizedOn; both receive the permission and resource for the message.
				if (!manager.Authorize(operation))
					throw MessageManager.DorveLiaException((permission == GeneXus.Server.Common.Services.DorveLiaServices.Security.Permissions.ServerPublishKnowledgeBase) ? ErrorCode.NotAuthorized : ErrorCode.NotAuthorizedOn, permission, resource);

				username = manager.GetUserName();
				aContext.Authenticated = true;
				aContext.UserId = username;
				CommonServices.Output.AddLine(Messages.FormatUserAuthorized(username, permission, resource));
			}

			SessionManager.GetInstance().RegisterSession(aContext);
			return username;
		}

		public static bool AuthorizeUser(string user, string app, string permission)
		{
			return GeneXus.Server.Common.Services.DorveLiaServices.Security.GAMUserInterop.UserHasPermission(user, app, permission);
		}

		/// <summary>
		/// Uses the same resource|permission format as CheckPermissionsAndAuthenticatedUser, with
		/// the KB name as resource; returns true without a check when SecureServer is false.
		/// </summary>
		public static bool CheckKbAccess(string kbName, string permission, IAuthorizationManager manager)
		{
			bool isAuthorized = true;
			string operation = kbName + "|" + permission;
			if (GXServicesHelper.SecureServer)
			{
				if (manager.Authorize(operation) == false)
					isAuthorized = false;
			}
			return isAuthorized;
		}

		public static void CreateLocalKBApp(Guid kbGuid, string user, string authType)
		{
			CreateKBApp(kbGuid, user, authType);
		}

		/// <summary>
		/// Returns a failed result with a message when the name is not in the catalog, without
		/// throwing.
		/// </summary>
		public static ConsoleKBProcedureResult CreateKBApp(string kbName, string user, string authType)
		{
			var entry = GeneXus.Server.Common.Services.DorveLiaServices.Storage.CatalogInterop.GetByName(kbName);

			string userName = authType + "\\" + user;

			if (entry == null)
				return new ConsoleKBProcedureResult(false, "No kb found with name '" + kbName + "'");
			else
			{
				var result = CreateKBApp(entry.Guid, kbName, userName);
				// If creating the app for the given user fails, it is retried once with
				// local\admin, and that second result is returned whatever it is.
				if (!result.IsOK)
					result = CreateKBApp(entry.Guid, kbName, "local\\admin");
				return result;
			}
		}

		public static ConsoleKBProcedureResult CreateKBApp(Guid kbGuid, string kbName, string userName)
		{
			return GeneXus.Server.Common.Services.DorveLiaServices.Security.GAMInterop.CreateAppDorveLiaKb(kbGuid, kbName, userName);
		}

		public static bool IsRssEnabled()
		{
			// Short-circuits, so the RSS query is made only on a secure server.
			return GXServicesHelper.SecureServer && GeneXus.Server.Common.Services.DorveLiaServices.Security.GAMInterop.HasRssEnabled();
		}

		/// <summary>
		/// Creates, but does not start, a thread with STACKSIZE bytes of stack; the caller must
		/// call Start.
		/// </summary>
		public static System.Threading.Thread GetBigStackThread(string name, System.Threading.ParameterizedThreadStart operation)
		{
			var th = new System.Threading.Thread(operation, STACKSIZE);
			// Formatting culture is fixed to en-US while the UI culture follows the configured
			// Culture setting.
			th.CurrentCulture = new CultureInfo("en-US");
			th.CurrentUICulture = new CultureInfo(GXServicesHelper.Culture);
			// The name combines the given name, the new thread's managed id and the creating
			// thread's id, for example worker:12:5.
			th.Name = string.Format("{0}:{1}:{2}", name, th.ManagedThreadId, System.Threading.Thread.CurrentThread.ManagedThreadId);
			return th;
		}

		/// <summary>
		/// Lazily yields one entry per revision action, so the work runs only as the caller
		/// enumerates. Keys are matched in order: KB properties, then the version itself, then an
		/// environment model, and otherwise a KB object.
		/// </summary>
		public static IEnumerable<EldeRen.Server.Contracts.KBRevisionActionData> GetActionsData(KBVersionRevision revision, KnowledgeBase kb, KBVersion version)
		{
			foreach (EntityHistory action in revision.Actions)
			{
				EldeRen.Server.Contracts.KBRevisionActionData data = new EldeRen.Server.Contracts.KBRevisionActionData();
				try
				{
					KBModel environment = null;
					// Only model-type keys are looked up as environments; for other keys
					// environment stays null.
					if (EntityType.BuiltInType.Model == action.Key.Type)
						environment = KBModel.Get(kb, action.Key);

					if (kb.Properties.Key == action.Key)
					{
						data.ObjectName = "";
						data.ObjectType = "Knowledge Base";
						data.Operation = action.Operation.ToString();
						data.UserName = action.Username;
					}
					else if (version.Key == action.Key)
					{
						data.ObjectName = "";
						data.ObjectType = "Version:'" + version.Name + "'";
						data.Operation = action.Operation.ToString();
						data.UserName = action.Username;
					}
					else if (environment != null)
					{
						data.ObjectName = "";
						data.ObjectType = "Environment:'" + environment.Name + "'";
						data.Operation = action.Operation.ToString();
						data.UserName = action.Username;
					}
					else
					{
						KBObject objectVersion = version.Model.Objects.GetVersion(action.Key, action.Version);
						// Actions whose object version no longer exists are skipped and yield
						// nothing.
						if (objectVersion == null)
							continue;
						data.ObjectName = objectVersion.Name;
						data.ObjectType = objectVersion.TypeDescriptor.Name;
						data.Operation = action.Operation.ToString();
						data.UserName = action.Username;
						// Only object actions get a timestamp.
						data.Timestamp = objectVersion.LastUpdate;
					}
				}
				catch (Exception ex)
				{
					// On an error the entry is logged and still yielded with whatever fields were
					// set before the failure.
					TraceManager.Error(string.Format("Could not get action from KB '{0}', revision '{1}', EntityHistory '{2}'", kb.Location, revision.Name, action), ex);
				}

				yield return data;
			}
		}

		/// <summary>
		/// Lock, StealLock and Unlock map to their server operation ids; other values leave the
		/// revision's operation as it was.
		/// </summary>
		private static void AssignRevisionOperation(KBVersionRevision revision, ServerOperation operation)
		{
			if (operation == ServerOperation.Lock)
				revision.Operation = ServerOperations.LockOperation;
			if (operation == ServerOperation.StealLock)
				revision.Operation = ServerOperations.StealLockOperation;
			if (operation == ServerOperation.Unlock)
				revision.Operation = ServerOperations.UnlockOperation;

		}

		/// <summary>
		/// Records one history entry per item, all in Lock mode, and saves the revision stamped
		/// with the current UTC time. Owners must not be null because TryGetValue is called on it
		/// for every item.
		/// </summary>
		public static void CreateRevision(KBModel model, string revisionName, string comments, Guid sender, string username,
			IEnumerable<Entity> Items,
			IDictionary<Jalnora.Udm.Framework.EntityKey, string> owners,
			ServerOperation operation)
		{
			KBVersionRevision revision = new KBVersionRevision(model)
			{
				Name = revisionName,
				ClientId = sender,
				RevisionUser = model.KB.LoadKBUser(username)
			};
			AssignRevisionOperation(revision, operation);
			revision.CommitDate = DateTime.UtcNow;

			foreach (Entity item in Items)
			{
				KBObjectHistory history = new KBObjectHistory();
				history.Key = item.Key;
				history.Version = item.VersionId;

				string owner;
				owners.TryGetValue(item.Key, out owner);
				// Items without an owner entry are attributed to the requesting user.
				if (owner == null)
					owner = username;

				history.Username = owner;
				history.Operation = Jalnora.Common.Mode.Lock;

				revision.Actions.Add(history);
			}
			revision.Comment = comments;
			revision.Save();
		}
		/// <summary>
		/// Builds a revision from imported items, dated with the import time instead of the current
		/// time. Any exception, including a missing environment or an object with no versions, is
		/// logged and the method returns null, so callers must check for null before using the
		/// result.
		/// </summary>
		public static KBVersionRevision CreateRevision(KBModel model, DateTime lastImportDateTime, string revisionName, string comments, Guid sender, string username,
			IEnumerable<IExportItem> items)
		{
			KBVersionRevision revision = new KBVersionRevision(model);
			try
			{
				revision.Name = revisionName;
				revision.ClientId = sender;
				revision.RevisionUser = model.KB.LoadKBUser(username);
				revision.CommitDate = lastImportDateTime;
				revision.Operation = new Guid("EC538CE4-BA4B-40e2-A7CF-C92D2493DF8E");

				foreach (IExportItem item in items)
				{
					KBObjectHistory history = new KBObjectHistory();

					// Delete items are tested first and recorded with the item's own version and
					// the importing user.
					if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
					{
						history.Key = item.Key;
						history.Version = item.VersionId;
						history.Username = username;
						history.Operation = Jalnora.Common.Mode.Delete;

						revision.Actions.Add(history);
					}
					else if (BLServices.KnowledgeManager.IsExportItem(item) && item.Status.IsOK())
					{
						KBObject obj = null;
						Jalnora.Common.Mode OP;
						// An object still in the model is recorded as Add when the export item
						// behaves as new and as Update otherwise.
						if (model.Objects.Exists(item.Key))
						{
							obj = model.Objects.Get(item.Key);
							OP = BLServices.KnowledgeManager.ExportItemBehavesAsNew(item) ? Jalnora.Common.Mode.Add : Jalnora.Common.Mode.Update;
						}
						else
						{
							// An object no longer in the model takes its newest version; First
							// throws when there are none, which reaches the catch below.
							obj = model.Objects.GetVersionsDesc(item.Key).First();
							OP = Jalnora.Common.Mode.Update;
						}

						if (obj != null)
						{
							history.Key = item.Key;
							history.Version = obj.VersionId;
							// Object entries are attributed to the object's last user instead of
							// the importing user.
							history.Username = obj.UserName;
							history.Operation = OP;

							revision.Actions.Add(history);
						}
						else
						{
							TraceManager.DebugF($"Could not retrieve KBObject associated with export item = '{item.QualifiedName}'");
						}
					}
					else if (BLServices.KnowledgeManager.IsKBProperties(item))
					{
						history.Key = item.Key;
						history.Version = item.VersionId;
						history.Username = username;
						history.Operation = Jalnora.Common.Mode.Update;

						revision.Actions.Add(history);
					}
					else if (BLServices.KnowledgeManager.IsVersionProperties(item))
					{
						history.Key = item.Key;
						history.Version = item.VersionId;
						history.Username = username;
						history.Operation = Jalnora.Common.Mode.Update;

						revision.Actions.Add(history);
					}
					else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
					{
						// Environment items are matched by Guid or name, and the history uses the
						// environment's own key and version instead of the item's.
						KBModel modelHistory = KBModel.GetByGuidOrName(model.KB, item.Guid, item.ObjectName);
						if (modelHistory == null)
							throw new Exception(string.Format("Target environment not found. Guid:{0}, Name:{1}", item.Guid, item.ObjectName));

						history.Key = modelHistory.Key;
						history.Version = modelHistory.VersionId;
						history.Username = username;
						history.Operation = Jalnora.Common.Mode.Update;
						revision.Actions.Add(history);
					}

				}
				// Items matching none of the categories above are left out of the revision without
				// any trace.
				revision.Comment = comments;
				revision.Save();
				return revision;
			}
			catch (Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException("Could not create the revision", ex);
				return null;
			}
		}
	}
}
