/*
 * Holds the server's shared static settings and helpers for knowledge bases, security checks,
 * worker threads and revision history. Settings come from AppSettings: each property caches its
 * value in a nullable static field, and the first read of any unset field runs LoadConfig, which
 * reloads every setting. The security helpers authorize "resource|permission" strings through an
 * IAuthorizationManager only while SecureServer is true. The revision helpers turn entity or
 * export-item lists into KBVersionRevision records and save them. GetActionsData maps a saved
 * revision back to display rows.
 */
namespace EldeRen.Server.Common
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.ServiceModel;
	using System.Threading;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Tracing;
	using Jalnora.Udm.Architecture.Common;
	using Jalnora.Udm.Layers.Common;
	using EldeRen.Server.Common.Catalog;
	using EldeRen.Server.Common.Services;
	using Jalnora.Common.Helpers;
	using EldeRen.Server.Common.Helpers;
	using EldeRen.Server.Common.Resources;
	using EldeRen.Server.Common.Services.Data;
	using System.Runtime.CompilerServices;
    using System.Security.Authentication;
    using System.Security.Cryptography;
	using Jalnora.Architecture.Common.Services;
	using System.Globalization;
    using EldeRen.Server.Common.Extensions;
    using Jalnora.Udm.Framework;
    using Jalnora.Architecture.BL.Framework.Services;
    using System.Collections;
    using Jalnora.Architecture.Common.Descriptors;
    using System.Linq;
    using EldeRen.Server.Contracts;
    using Jalnora.Common;

    public class GXServicesHelper
	{
		/// <summary>
		/// Maximum stack size in bytes (1 MiB) for threads built by GetBigStackThread; it is public
		/// and mutable, so a change affects every thread built afterwards.
		/// </summary>
		public static int STACKSIZE = 1048576;
		/// <summary>
		/// Process-wide lock object, handed out through LockObject so callers can coordinate on a
		/// single instance.
		/// </summary>
		private static readonly object m_LockObject = new object();

		/// <summary>
		/// A null value in any of these nullable fields means "not loaded yet" and makes the
		/// matching getter call LoadConfig.
		/// </summary>
		static bool? m_ValidateKB;
		static bool? m_Available;
		static bool? m_Secure;
		static bool? m_ShowLicense;
		static string m_emailreceiver;
		static bool? m_DeletePublishTmpFiles;
		static int? m_SaaSPeriodControl;
		static string m_SaaSPartnerServers;
		static bool? m_PermaExportEnabled;
		static bool? m_PermaExportCalculationEnabled;
		static int? m_CheckoutCacheMaxItems;
		static bool? m_UseCheckoutCache;
		static string m_Culture;
		static string m_FailedCommitsBackupDir;
		static bool? m_TablesCustomInfoCheckEnabled;
        static bool? m_ServicesWaitForBlockingOperations;
        static bool? m_EnableContinuousIntegration;
        /// <summary>
        /// AppSettings keys for the settings below; the public ones can also be read by other
        /// classes.
        /// </summary>
        const string CULTURE = "Culture";
		const string FAILED_COMMITS_BACKUP_DIR = "FailedCommitsBackupDir";
		public const string TABLES_CUSTOM_INFO_CHECK_ENABLED = "TablesCustomInfoCheckEnabled";
        public const string SERVICES_WAIT_FOR_BLOCKING_OPERATIONS = "ServicesWaitForBlockingOperations";
        public const string ENABLE_CONTINUOUS_INTEGRATION = "EnableContinuousIntegration";

        public const string ELDEREN_COMPATIBILITY = "10.3.0.81542";

		public static object LockObject { get
		{
				return m_LockObject;
		}}

        /// <summary>
        /// Every block follows one rule: a missing key keeps the default, but a key that is present
        /// and fails to parse becomes false or 0. For example, secure="yes" gives SecureServer
        /// false, not its default true. Because every field is assigned, calling this method also
        /// overwrites any value set earlier through a property setter.
        /// </summary>
        public static void LoadConfig()
		{
			// v is reset to each block's default before it is read, because TryParse overwrites it
			// even on failure.
			bool v = false;
			if (ConfigurationManager.AppSettings["validateKB"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["validateKB"], out v);
			}
			ValidateKB = v;

            bool av = true;
            if (ConfigurationManager.AppSettings["available"] != null)
            {
                Boolean.TryParse(ConfigurationManager.AppSettings["available"], out av);
            }
            ServerAvailable = av;

            v = true;
            if (ConfigurationManager.AppSettings["secure"] != null)
            {
                Boolean.TryParse(ConfigurationManager.AppSettings["secure"], out v);
            }
            SecureServer = v;

			// Message has no lazy getter, so it stays null until this method has run at least
			// once.
			string sm = string.Empty;
			if (ConfigurationManager.AppSettings["message"] != null)
			{
				sm = ConfigurationManager.AppSettings["message"];
			}
			Message = sm;

			v = true;
			if (ConfigurationManager.AppSettings["showLicenseTab"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["showLicenseTab"], out v);
			}
			ShowLicenseTab = v;

			sm = string.Empty;
			if (ConfigurationManager.AppSettings["EmailReceiver"] != null)
			{
				sm = ConfigurationManager.AppSettings["EmailReceiver"];
			}
			EmailReceiver = sm;

			v = true;
			if (ConfigurationManager.AppSettings["deletePublishTmpFiles"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["deletePublishTmpFiles"], out v);
			}
			DeletePublishTmpFiles = v;


			// Default period is 30; text that is not an integer gives 0.
			int iv = 30;
			if (ConfigurationManager.AppSettings["saasPeriodControl"] != null)
			{
				Int32.TryParse(ConfigurationManager.AppSettings["saasPeriodControl"], out iv);
			}
			SaaSPeriodControl = iv;

			sm = string.Empty;
			if (ConfigurationManager.AppSettings["saasPartnerServers"] != null)
			{
				sm = ConfigurationManager.AppSettings["saasPartnerServers"];
			}
			SaaSPartnerServers = sm;


			v = true;
			if (ConfigurationManager.AppSettings["permaExportEnabled"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["permaExportEnabled"], out v);
			}
			PermaExportEnabled = v;

			v = true;
			if (ConfigurationManager.AppSettings["ContiniousPermaExportCalculation"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["ContiniousPermaExportCalculation"], out v);
			}
			PermaExportCalculationEnabled = v;



			iv = 5; //By default we will cache 5.
			if (ConfigurationManager.AppSettings["CheckoutCacheMaxItems"] != null)
			{
				// Text that is not an integer gives 0 here, not the default of 5.
				Int32.TryParse(ConfigurationManager.AppSettings["CheckoutCacheMaxItems"], out iv);				
			}
			CheckoutCacheMaxItems = iv;

			v = true;
			if (ConfigurationManager.AppSettings["UseCheckoutCache"] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings["UseCheckoutCache"], out v);
			}
			UseCheckoutCache = v;

			// Defaults to en-US; GetBigStackThread turns this name into each new thread's UI
			// culture.
			sm = "en-US";
			if (ConfigurationManager.AppSettings[CULTURE] != null)
			{
				sm = ConfigurationManager.AppSettings[CULTURE];
			}
			Culture = sm;


			// The empty default means FailedCommitsBackupDir's getter, which treats empty as
			// unloaded, runs LoadConfig again on every read when the key is absent.
			sm = "";
			if (ConfigurationManager.AppSettings[FAILED_COMMITS_BACKUP_DIR] != null)
			{
				sm = ConfigurationManager.AppSettings[FAILED_COMMITS_BACKUP_DIR];
			}
			FailedCommitsBackupDir = sm;


			v = true;
			if (ConfigurationManager.AppSettings[TABLES_CUSTOM_INFO_CHECK_ENABLED] != null)
			{
				Boolean.TryParse(ConfigurationManager.AppSettings[TABLES_CUSTOM_INFO_CHECK_ENABLED], out v);
			}
			TablesCustomInfoCheckEnabled = v;

            v = true;
            if (ConfigurationManager.AppSettings[SERVICES_WAIT_FOR_BLOCKING_OPERATIONS] != null)
            {
                Boolean.TryParse(ConfigurationManager.AppSettings[SERVICES_WAIT_FOR_BLOCKING_OPERATIONS], out v);
            }
            ServicesWaitForBlockingOperations = v;

            v = true;
            if (ConfigurationManager.AppSettings[ENABLE_CONTINUOUS_INTEGRATION] != null)
            {
                Boolean.TryParse(ConfigurationManager.AppSettings[ENABLE_CONTINUOUS_INTEGRATION], out v);
            }
            EnableContinuousIntegration = v;
        }



        /// <summary>
        /// Resolves the name to a catalog location, then loads the KB from KBManager. The
        /// empty-name check is inside the try, so empty names and lookup failures both reach
        /// callers as GxException with the KB-not-found message.
        /// </summary>
        public static KnowledgeBase GetKB(string kbName)
        {
            try
            {
                if (string.IsNullOrEmpty(kbName))
                {
                    throw new ArgumentNullException("kbName");
                }

                return KBManager.Instance.Get(KBCatalogService.GetLocation(kbName));
            }
            catch (Exception e)
            {
                throw new GxException(Messages.FormatKBNotFound(kbName), e);
            }
        }

        public static Dictionary<string, string> GetHostedKBs()
        {            
			// Uses the caller's ServiceSecurityContext, so this overload is meaningful only inside
			// a service call.
			return GetHostedKBs(new LegacyAuthorizationManager(ServiceSecurityContext.Current));
        }

        /// <summary>
        /// Returns name-to-location pairs for the catalog entries the caller may view; when
        /// SecureServer is false, CheckKbAccess admits every entry.
        /// </summary>
        public static Dictionary<string, string> GetHostedKBs(IAuthorizationManager authorizationManager)
        {            
            try
            {

				return
					(from item in KBCatalogService.Entries
					 where CheckKbAccess(item.Name, DorveLiaServices.Security.Permissions.KnowledgeBaseView, authorizationManager)
					 select item).ToDictionary(item => item.Name, item => item.Location); 
            }
            catch (AuthenticationException)
            {
                // Authentication failures are rethrown unchanged so callers can tell them apart
                // from catalog errors.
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
				// Any catalog failure, including an unknown name, becomes a CouldNotGetLocation
				// exception.
				throw MessageManager.DorveLiaException(ErrorCode.CouldNotGetLocation, e);				
            }
        }




        /// <summary>
        /// Completes missing connection fields, attaches the database, and persists the info only
        /// when attaching succeeds.
        /// </summary>
        public static void AttachDB(KBConnectionInfo info, string kbName)
        {
            if (string.IsNullOrEmpty(info.HostName))
                info.HostName = System.Environment.MachineName;

            if (string.IsNullOrEmpty(info.ServerInstance))
            {
                // Takes the first server listed; when the list is empty, ServerInstance stays
                // blank.
                List<string> servers = UdmConnectionManager.Connection.GetServers();
                if (servers.Count > 0)
                    info.ServerInstance = servers[0];
            }


            if (UdmConnectionManager.Connection.Attach(info))
            {
                info.SaveTo();
            }
            else
            {
                // On failure, the connection check is used only to find an exception to throw; if
                // it reports none, the method returns without error and without saving.
                CheckConnectionResult cr = UdmConnectionManager.Connection.CheckConnection(info, false);
                if (cr.Exception != null)
                {
                    throw cr.Exception;
                }
            }

        }



        /// <summary>
        /// Looks the version up by id; versionName is used only in the error message. With
        /// failIfMissing false, a missing version returns null instead of throwing.
        /// </summary>
        public static KBModel GetDesignModelFromVersion(KnowledgeBase kb, int versionId, string versionName, bool failIfMissing = true)
        {
            KBVersion version = ServerKBVersionManager.Instance.Get(kb, versionId);
            if (version == null)
            {
                if (failIfMissing)
                {
                    if (!string.IsNullOrEmpty(versionName))
                        throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, versionName, kb.Name);
                    else
                        throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, versionId, kb.Name);
                }
                else
                    return null;
            }
            
            // Fixes the objects' version dates in the model before it is returned, so callers
            // receive a model with the dates already updated.
            if (!version.Model.AreObjectsVersionDatesFixed())
            {
                version.Model.UpdateObjectsVersionDate();
            }


            return version.Model;
            }

        /// <summary>
        /// Looks the version up by name and, unlike the id overload, does not update object version
        /// dates. A missing KB surfaces from GetKB as GxException.
        /// </summary>
        public static KBModel GetDesignModelFromVersion(string kbName, string versionName)
        {
            KnowledgeBase kb = GetKB(kbName);
            KBVersion version = ServerKBVersionManager.Instance.Get(kb, versionName);
            if (version == null)
            {
                throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, versionName, kbName);
            }
            return version.Model;
        }



        /// <summary>
        /// Every lazy property works the same way: the getter loads all settings when its field is
        /// unset, and the setter overrides the value until the next LoadConfig.
        /// </summary>
        public static bool ValidateKB
        {
            get
            {
                if (!m_ValidateKB.HasValue)
                {
                    LoadConfig();
                }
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
				{
					LoadConfig();
				}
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
				// LoadConfig stores an empty string when the key is missing, so this null check
				// runs the load at most once.
				if (m_emailreceiver == null) {
					LoadConfig();
				}
				return GXServicesHelper.m_emailreceiver;
			}
			set
			{
				GXServicesHelper.m_emailreceiver = value;
			}
		}


        public static bool ServerAvailable
        {
            get
            {
                if (!m_Available.HasValue) 
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
                {
                    LoadConfig();
                }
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
				if (m_SaaSPartnerServers == null) {
					LoadConfig();
				}
				return GXServicesHelper.m_SaaSPartnerServers;
			}
			set
			{
				GXServicesHelper.m_SaaSPartnerServers = value;
			}
		}

		/// <summary>
		/// Plain auto-property with no lazy load; it is filled only by LoadConfig.
		/// </summary>
		public static string Message
		{
			get;
			set;
		}

		public static bool PermaExportEnabled
		{
			get
			{
				if (!m_PermaExportEnabled.HasValue)
				{
					LoadConfig();
				}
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
				{
					LoadConfig();
				}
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
				{
					LoadConfig();
				}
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
				// An empty culture name also counts as unloaded, so a configured empty Culture
				// causes a reload on every read.
				if (string.IsNullOrEmpty(m_Culture))
				{
					LoadConfig();
				}
				return GXServicesHelper.m_Culture;
			}
			set
			{
				GXServicesHelper.m_Culture = value;
			}
		}

		public static string FailedCommitsBackupDir
		{
			get
			{
				// Empty means unloaded here, which is also the default when the key is absent.
				if (string.IsNullOrEmpty(m_FailedCommitsBackupDir))
				{
					LoadConfig();
				}
				return GXServicesHelper.m_FailedCommitsBackupDir;
			}
			set
			{
				GXServicesHelper.m_FailedCommitsBackupDir = value;
			}
		}

        public static List<string> AuthenticationTypes
        {
            get
            {
                return DorveLiaServices.Security.GAMInterop.AuthenticationTypesNames();
            }
        }

		public static string CheckPermissionsAndAuthenticatedUser(string resource, string permission)
		{
			return CheckPermissionsAndAuthenticatedUser(resource, permission, new LegacyAuthorizationManager(ServiceSecurityContext.Current));
		}

        /// <summary>
        /// Registers a new session for every call, whether or not security is on. When SecureServer
        /// is false, nothing is authorized, the context stays unauthenticated and the empty user
        /// name is returned.
        /// </summary>
        public static string CheckPermissionsAndAuthenticatedUser(string resource, string permission, IAuthorizationManager manager)
        {
            Context context = new Context();
            context.KBSelected = false;
            byte[] sessionBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(sessionBytes);
            // The mask clears the sign bit so the id is never negative: random bytes giving -5
            // (0xFFFFFFFB) become 2147483643.
            context.SessionId = (BitConverter.ToInt32(sessionBytes, 0) & int.MaxValue).ToString();
            string elementToAuthorize = resource + "|" + permission;
            string user = string.Empty;

            if (SecureServer)
            {
                CommonServices.Output.AddLine(Messages.CheckingSecurity);
                TraceManager.DebugF($"Resource:'{resource}' Permission:'{permission}'");
                if (!manager.Authorize(elementToAuthorize))
                {
                    // The publish permission gets the NotAuthorized code and every other
                    // permission gets NotAuthorizedOn; both receive the permission and the
                    // resource.
                    throw MessageManager.DorveLiaException(
                        permission != DorveLiaServices.Security.Permissions.ServerPublishKnowledgeBase
                        ? ErrorCode.NotAuthorizedOn : ErrorCode.NotAuthorized, permission, resource);
                }
                // The user name is read only after authorization succeeds, and it is stored in the
                // session context before registration.
                user = manager.GetUserName();
                context.Authenticated = true;
                context.UserId = user;

                CommonServices.Output.AddLine(Messages.FormatUserAuthorized(user, permission, resource));
            }
            SessionManager.GetInstance().RegisterSession(context);
            return user;
        }

        public static bool AuthorizeUser(string user, string app, string permission)
        {
            return DorveLiaServices.Security.GAMUserInterop.UserHasPermission(user, app, permission);
        }

		/// <summary>
		/// Always true when SecureServer is false; the &amp;&amp; short-circuits, so the manager is
		/// consulted only on a secure server.
		/// </summary>
		public static bool CheckKbAccess(string kbName, string permission, IAuthorizationManager manager)
		{
			bool result = true;
			string elementToAuthorize = kbName + "|" + permission;
			if (SecureServer && !manager.Authorize(elementToAuthorize))
			{
				result = false;
			}
			return result;
		}

		public static void CreateLocalKBApp(Guid kbGuid, string user, string authType)
		{
			CreateKBApp(kbGuid, user, authType);
		}

        /// <summary>
        /// A KB name missing from the catalog yields a failed result rather than an exception.
        /// </summary>
        public static ConsoleKBProcedureResult CreateKBApp(string kbName, string user, string authType)
        {
            var kbEntry = DorveLiaServices.Storage.CatalogInterop.GetByName(kbName);
            var applyToUser = authType + @"\" + user;
            ConsoleKBProcedureResult result;
            if (kbEntry == null)
            {
                result = new ConsoleKBProcedureResult(false, "No kb found with name '" + kbName + "'", 0);
            }
            else
            {
                result = CreateKBApp(kbEntry.Guid, kbName, applyToUser);
                if (!result.IsOK)
                {
                    // If creating the app for the requested user fails, a second attempt is made
                    // for local\admin, and that attempt's result is returned.
                    result = CreateKBApp(kbEntry.Guid, kbName, @"local\admin");
                }
            }
            return result;
        }
        public static ConsoleKBProcedureResult CreateKBApp(System.Guid kbGuid, string kbName, string userName)
        {
            return DorveLiaServices.Security.GAMInterop.CreateAppDorveLiaKb(kbGuid, kbName, userName);
        }

		public static bool IsRssEnabled()
		{
            // RSS is reported only on a secure server, and the interop call is made only then.
            return SecureServer && DorveLiaServices.Security.GAMInterop.HasRssEnabled();
		}

        /// <summary>
        /// Returns an unstarted thread with the larger stack. Number formatting is fixed to en-US,
        /// while the UI culture follows the Culture setting, which may trigger LoadConfig.
        /// </summary>
        public static Thread GetBigStackThread(string name, ParameterizedThreadStart operation)
        {
            Thread thread = new Thread(operation, STACKSIZE);
            thread.CurrentCulture = new CultureInfo("en-US");
            // new CultureInfo throws for an unknown culture name, so a bad Culture setting makes
            // this method fail.
            thread.CurrentUICulture = new CultureInfo(Culture);
            // The name reads "name:newThreadId:creatorThreadId", linking the worker to the thread
            // that created it.
            thread.Name = string.Format("{0}:{1}:{2}", name, thread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId);
            return thread;
        }


        /// <summary>
        /// Lazy iterator: nothing runs until the caller enumerates. It yields one row per history
        /// action, except actions whose object version cannot be found. Checks run in order: KB
        /// properties, the version itself, an environment model, and then a regular object.
        /// </summary>
        public static IEnumerable<KBRevisionActionData> GetActionsData(KBVersionRevision revision, KnowledgeBase kb, KBVersion version)
        {
            foreach (EntityHistory ent in revision.Actions)
            {
                KBRevisionActionData actionData = new KBRevisionActionData();
                // If building a row throws, the error is logged and the partly filled row is still
                // yielded.
                try
                {
                    KBModel environment = null;

                    // Only Model-type entities are looked up as environments; the KB and version
                    // key checks below still take precedence.
                    if (EntityType.BuiltInType.Model == ent.Key.Type)
                    {
                        environment = KBModel.Get(kb, ent.Key);
                    }

                    if (kb.Properties.Key == ent.Key)
                    {
                        actionData.ObjectName = "";
                        actionData.ObjectType = "Knowledge Base";
                        actionData.Operation = ent.Operation.ToString();
                        actionData.UserName = ent.Username;
                    }
                    else if (version.Key == ent.Key)
                    {
                        actionData.ObjectName = "";
                        actionData.ObjectType = "Version:'" + version.Name + "'";
                        actionData.Operation = ent.Operation.ToString();
                        actionData.UserName = ent.Username;
                    }
                    else if (environment != null)
                    {
                        actionData.ObjectName = "";
                        actionData.ObjectType = "Environment:'" + environment.Name + "'";
                        actionData.Operation = ent.Operation.ToString();
                        actionData.UserName = ent.Username;
                    }
                    else
                    {
                        // Only regular objects are looked up at the exact version recorded in
                        // history, and only their rows get a Timestamp.
                        KBObject objectToBeExported = version.Model.Objects.GetVersion(ent.Key, ent.Version);

                        if (objectToBeExported == null)
                        {
                            // Skips the yield below, so the caller gets no row for this action.
                            continue;
                        }

                        actionData.ObjectName = objectToBeExported.Name;
                        actionData.ObjectType = objectToBeExported.TypeDescriptor.Name;
                        actionData.Operation = ent.Operation.ToString();
                        actionData.UserName = ent.Username;
                        actionData.Timestamp = objectToBeExported.LastUpdate;
                    }
                }
                catch (Exception e)
                {
                    TraceManager.Error(string.Format("Could not get action from KB '{0}', revision '{1}', EntityHistory '{2}'", kb.Location, revision.Name, ent), e);
                }

                yield return actionData;
            }
        }

		public enum ServerOperation
		{
			Lock,
			Unlock,
			StealLock,
			BranchCreated,
			FreezeCreated
        }

        /// <summary>
        /// Only Lock, StealLock and Unlock are mapped; BranchCreated and FreezeCreated leave the
        /// revision's Operation unchanged.
        /// </summary>
        private static void AssignRevisionOperation(KBVersionRevision revision, ServerOperation operation)
        {
            if (operation == ServerOperation.Lock)
                revision.Operation = ServerOperations.LockOperation;

            if (operation == ServerOperation.StealLock)
                revision.Operation = ServerOperations.StealLockOperation;

            if (operation == GXServicesHelper.ServerOperation.Unlock)
                revision.Operation = ServerOperations.UnlockOperation;
        }

        /// <summary>
        /// Records each entity as a Display action at its current version, stamps the commit time
        /// in UTC and saves the revision. Unlike the export overload, any failure propagates to the
        /// caller.
        /// </summary>
        public static void CreateRevision(KBModel model, string revisionName, string comments, Guid sender, string username, IEnumerable<Entity> Items, IDictionary<EntityKey, string> owners, ServerOperation operation)
        {
            KBVersionRevision revision = new KBVersionRevision(model);
            revision.Name = revisionName;
            revision.ClientId = sender;
            revision.RevisionUser = model.KB.LoadKBUser(username);
            AssignRevisionOperation(revision, operation);
            revision.CommitDate = DateTime.UtcNow;
            foreach (Entity entity in Items)
            {
                KBObjectHistory entityHist = new KBObjectHistory();
                entityHist.Key = entity.Key;
                entityHist.Version = entity.VersionId;
                string owner;
                // Uses the entity's listed owner, or the caller's user name when none is listed;
                // owners must not be null.
                owners.TryGetValue(entity.Key, out owner);
                if (owner == null)
                    owner = username;

                entityHist.Username = owner;

                entityHist.Operation = Mode.Display;

                revision.Actions.Add(entityHist);
            }

            revision.Comment = comments;

            revision.Save();
        }

		/// <summary>
		/// Creates a KBVersionRevision in the target KB with the exported items                     
		/// </summary>        
        public static KBVersionRevision CreateRevision(KBModel model, DateTime lastImportDateTime, string revisionName, string comments, Guid sender, string username, IEnumerable<IExportItem> items)
        {
			// Any exception, including the missing-environment error below, is logged and null is
			// returned, so callers must check for null. Save runs only after every item has been
			// processed.
			KBVersionRevision revision = new KBVersionRevision(model);
			try
			{
				revision.Name = revisionName;
				revision.ClientId = sender;
				revision.RevisionUser = model.KB.LoadKBUser(username);
				revision.CommitDate = lastImportDateTime;
				revision.Operation = ServerOperations.CommitOperation;

				foreach (IExportItem item in items)
				{
					KBObjectHistory entityHist = new KBObjectHistory();

					// Deletions are recorded with the incoming version id and the caller's user
					// name.
					if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
					{
						entityHist.Key = item.Key;
						entityHist.Version = item.VersionId;
						entityHist.Username = username;

						entityHist.Operation = Jalnora.Common.Mode.Delete;

						revision.Actions.Add(entityHist);
					}
					else if (BLServices.KnowledgeManager.IsExportItem(item) && item.Status.IsOK())
					{
						KBObject kbObject = null;
						Mode itemOperation;
						// An object in the current model is recorded as Insert or Update,
						// depending on whether the item behaves as new. Otherwise the newest
						// stored version is used and recorded as Update. In both cases the version
						// and user come from the stored object, not from the item. An export item
						// whose status is not OK fails this branch and falls through to the checks
						// below.
						if (model.Objects.Exists(item.Key))
						{
							kbObject = model.Objects.Get(item.Key);
							itemOperation = BLServices.KnowledgeManager.ExportItemBehavesAsNew(item) ? Mode.Insert : Mode.Update;
						}
						else
						{
							//An object may had been deleted and the incoming actions contains
							//its versionId but the object's version is not in repository.							
							kbObject = model.Objects.GetVersionsDesc(item.Key).FirstOrDefault();
							itemOperation = Mode.Update;
						}
						if (kbObject != null)
						{
							entityHist.Key = item.Key;
							entityHist.Version = kbObject.VersionId;
							entityHist.Username = kbObject.UserName;
							entityHist.Operation = itemOperation;
							revision.Actions.Add(entityHist);
						}
						else
						{
							// With no object found, only a debug trace is written and the item
							// adds no action.
							TraceManager.DebugF($"Could not retrieve KBObject associated with export item = '{item.QualifiedName}'");
						}
					}
					else if (BLServices.KnowledgeManager.IsKBProperties(item))
					{
						entityHist.Key = item.Key;
						entityHist.Version = item.VersionId;
						entityHist.Username = username;

						entityHist.Operation = Mode.Update;

						revision.Actions.Add(entityHist);
					}
					else if (BLServices.KnowledgeManager.IsVersionProperties(item))
					{
						entityHist.Key = item.Key;
						entityHist.Version = item.VersionId;
						entityHist.Username = username;

						entityHist.Operation = Mode.Update;

						revision.Actions.Add(entityHist);
					}
					else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
					{
						// The environment is matched by guid or name; if neither matches, an
						// exception is thrown, which the catch turns into a null result.
						KBModel targetModel = KBModel.GetByGuidOrName(model.KB, item.Guid, item.ObjectName);
						if (targetModel == null)
							throw new Exception(string.Format("Target environment not found. Guid:{0}, Name:{1}", item.Guid, item.ObjectName));

						entityHist.Key = targetModel.Key;
						entityHist.Version = targetModel.VersionId;
						entityHist.Username = username;

						entityHist.Operation = Mode.Update;

						revision.Actions.Add(entityHist);
					}
				}

				revision.Comment = comments;

				// Persists the revision and all collected actions in one step, only after the
				// whole list succeeded.
				revision.Save();

				return revision;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException("Could not create the revision", e);
				return null;
			}
		}
    }
}
