using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GXflow.Protection.DCOM;
using GXflow.Protection.DB;
using GXflow.Protection.Common;

namespace GXflow.Protection
{
	/// <summary>
	/// Facade over a single shared protection client. Public methods never throw; they clear Error
	/// first, then set it on failure and return an empty list, null or false.
	/// </summary>
	public class Protection
	{
		/// <summary>
		/// Product id used only by CheckConnection when probing the server.
		/// </summary>
		private const byte GXFLOW_PRODUCT_ID = (byte) 121;

		private const string NAMESPACE = "GXflow.Programs.";

        private const string PROC_ASSEMBLY_NAME = "cytenex";
        private const string PROC_ASSEMBLY_FILE_NAME = "cytenex.dll";

        private const string PROC_GET_LICENSE_CONNECTION_PARAMETERS = "GXflow.Programs.pwfgetlicconinfo";
        
        private const string PROC_READ_LICENSE = "GXflow.Programs.pwfreadlic";
        
        private const string PROC_SAVE_LICENSE = "GXflow.Programs.pwfsavelic";
        
		private const string PARAM_LOCAL =         "Local";
		private const string PARAM_SERVER_HOST =   "Host";
		private const string PARAM_SERVER_PORT =   "Port";
		private const string PARAM_USER_USER_ID =  "User";
		private const string PARAM_USER_USER_PWD = "Password";
		private const string PARAM_LOG =           "Log";

		private const string DB_DATA_STORE_KEY = "GXFLOW_DATA_STORE";

		/// <summary>
		/// A database client older than this is disposed and rebuilt on next use, so it reloads the
		/// registry.
		/// </summary>
		private const int CLIENT_AUTO_DISPOSE_DELAY = 30 * 60 * 1000; // 30 Minutes

        /// <summary>
        /// Guards the shared client, which is static and thus shared across all Protection
        /// instances and threads.
        /// </summary>
        private static object s_Lock = new Object();

		private static IProtectionClient client;
		private static bool autoDisposeClient = false;
		private static Stopwatch clientStopWatch = new Stopwatch(); 

		private Stopwatch stopWatch;
		private IGxContext context;
		private string error;
		private String strConnectionParameters;


		//
		//Entry Points
		//


        /// Constructor
        public Protection()
        {
            context = new GeneXus.Application.GxContext();
        }

        public Protection(IGxContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Enables or disables logging of the protection subsystem.
        /// </summary>
		public bool LogEnabled 
		{
			get {
				return Logger.Enabled;
			}
			set {
					Logger.Enabled = value;
				}
			}

        /// <summary>
        /// After invoking any of the Protection methods
        /// you can access this property to check wheteher an error ocurrred.
        /// </summary>
        public string Error
        {
            get
            {
                return error;
            }
        } // Error

        /// <summary>
        /// Used to check the connection to the remote protection server.
        /// </summary>
        /// <param name="host">Host name or IP address of the DCOM protection server</param>
        /// <param name="user">User identifier. Should have the right credentials to access the DCOM protection server</param>
        /// <param name="password">User password</param>
        /// <param name="timeout">Not used</param>
        /// <returns>true if the connection is succesful, false otherwise</returns>
        public static bool CheckConnection(string host, string user, string password, int timeout )
        {
            IProtectionClient client = null;
            try {
                String[] userFields = StringHelper.Split(user, "\\\\", true);
                String domain = String.Empty;
                String userName = user;
                if (userFields.Length > 1)
                {
                    domain = userFields[0];
                    userName = userFields[1];
                }
                // A fresh client is made and always disposed here, so the shared client is never
                // touched.
                client = new DcomProtectionClient(host, 0, domain, userName, password);                
                // The result is discarded; only whether the call throws decides success.
                IEnumerable<LicenseInfo> licenses = client.getLicenses(GXFLOW_PRODUCT_ID);
                return true;
            }catch (Exception){
                return false;
            }finally {
                if (client !=null) client.dispose();
            }
        }

        ///<summary>
        /// Returns the licenses of a product.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <returns>ArrayList of LicenseInfo</returns>
        public ArrayList GetLicenses(int productId)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                ArrayList result = new ArrayList();

				foreach (LicenseInfo l in client.getLicenses(productId))
				{
					result.Add(l);
				}
                return result;
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            // Reached only after an exception has been caught and recorded in Error.
            return new ArrayList();
        }

        /// <summary>
        /// To get the Site Code for the licence request flux
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <returns>SiteCode</returns>
        public string GetSiteCode(int productId, int productVersion)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                return client.getSiteCode(productId, productVersion);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            return null;
        }

        ///<summary>
        /// To get the Site Key of the product.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <returns>SiteKey</returns>
        public string GetSiteKey(int productId, int productVersion)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                return client.getSiteKey(productId, productVersion);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            return null;
        }

        ///<summary>
        /// To install a valid licence when the SiteKey has been received.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="siteKey">The SiteKey to use.</param>
        public void InstallLicense(int productId, int productVersion, string siteKey)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                client.installLicense(productId, productVersion, siteKey);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
        }

        ///<summary>
        /// To uninstall copies from the License.
        /// Returns the SiteKey of the uninstallation.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="copies">Number of copies to be deleted</param>
        /// <returns>Site Key</returns>
        public string UninstallLicense(int productId, int productVersion, int copies)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                return client.uninstallLicense(productId, productVersion, copies);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            return null;
        }

        /// <summary>
        /// Checks whether a given user name is allowed to use the Server
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="userId">User Name</param>
        /// <returns>Returns true if the user is nominated to the server, false otherwise</returns>
        public bool IsNominatedUser(int productId, int productVersion, string userId)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                return client.isNominatedUser(productId, productVersion, userId);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            return false;
        }
        ///<summary>
        /// To nominate a single user.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="userId">User Name</param>
        public void NominateUser(int productId, int productVersion, string userId)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                client.nominateUser(productId, productVersion, userId);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
        }

        /// <summary>
        /// Allow several users to connect to GXflow
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.
        /// </param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="userIds">List of the users names</param>
        public void NominateUsers(int productId, int productVersion, List<String> userIds)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                client.nominateUsers(productId, productVersion, userIds.ToArray());
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
        }

        /// <summary>
        /// To remove a user from the allowed user collection.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <param name="userId">User Name</param>
        public void UnNominateUser(int productId, int productVersion, string userId)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                client = this.Client;
                client.unNominateUser(productId, productVersion, userId);
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }

        }

        ///<summary>
        /// To obtain a collection of all the nominated users.
        /// </summary>
        /// <param name="productId">Id Genexus Product for the Protection Solution.</param>
        /// <param name="productVersion">The Product version that is requesting the licence.</param>
        /// <returns>Nominated user names</returns>
        public ArrayList GetNominatedUsers(int productId, int productVersion)
        {
            this.error = String.Empty;
            IProtectionClient client = null;

            try
            {
                ArrayList result = new ArrayList();

                client = this.Client;
				foreach (string s in client.getNominatedUsers(productId, productVersion))
				{
					result.Add(s);
				}
                return result;
            }
            catch (Exception e)
            {
                this.error = getError(e);
            }
            finally
            {
                ReleaseClient(client);
            }
            return new ArrayList();
        }


        public void Close()
        {
            DisposeClient();
        }

        private string getError(Exception t)
		{
			// Protection exceptions keep the shared client and surface their own message. Any
			// other exception drops the shared client so the next call reconnects, and only a
			// generic message is returned while the full stack trace goes to the log.
			if (t is ProtectionException)
			{
				ProtectionException pe = (ProtectionException) t;
				Logger.logError(t);
				if (!String.IsNullOrEmpty(pe.Message)) {
					return pe.Message;
				}else {
					return Messages.UnknownError;
				}
			}else {
				String message = Messages.UnexpectedError;
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(message + System.Environment.NewLine);
				stringBuilder.Append(t.Message + System.Environment.NewLine + System.Environment.NewLine);
				stringBuilder.Append(t.StackTrace);
				try
				{
					DisposeClient();
				}finally{
					ReleaseClient(client);
				}
				Logger.logError(stringBuilder.ToString());
				return message;
			}
		}

		private IProtectionClient Client
		{
			get {
				lock (s_Lock)
				{
					// The timer check runs before client creation so an expired client is rebuilt
					// within the same call.
					if (autoDisposeClient && clientStopWatch.ElapsedMilliseconds >= CLIENT_AUTO_DISPOSE_DELAY)
					{
						DisposeClient();
					}
					stopWatch = new Stopwatch();
					stopWatch.Start();
					try {
						if (client == null) {
							Dictionary<string, string> connectionParameters = ConnectionParameters;
							// Indexer lookup: the connection string must contain Log and Local
							// entries, or KeyNotFoundException escapes from here.
							LogEnabled = connectionParameters[PARAM_LOG].ToLower().Equals("true");
							// The password value is masked before logging, e.g.
							// "Password=abc,Host=x" becomes "Password=****,Host=x".
							Logger.log("ConnectionParameters: " + (strConnectionParameters == null ? null : Regex.Replace(strConnectionParameters, PARAM_USER_USER_PWD + "=[^,]*", PARAM_USER_USER_PWD + "=****")));

							// Local=true keeps licenses in the application database; anything else
							// uses the remote server.
							if (connectionParameters[PARAM_LOCAL].Equals("true", StringComparison.CurrentCultureIgnoreCase))  {
								autoDisposeClient = true;
								client = new DbProtectionClient(context, DB_DATA_STORE_KEY, true, PROC_ASSEMBLY_NAME, PROC_READ_LICENSE, PROC_SAVE_LICENSE);
							}else {
								String host = connectionParameters[PARAM_SERVER_HOST];
								String user = connectionParameters[PARAM_USER_USER_ID].Replace('/', '\\');
								String[] userFields = StringHelper.Split(user, "\\\\", true);
								String domain = "";
								String userName = user;
								if (userFields.Length > 1)  {
									domain = userFields[0];
									userName = userFields[1];
								}
								String password = connectionParameters[PARAM_USER_USER_PWD];
								autoDisposeClient = false;
								client = new DcomProtectionClient(host, 0, domain, userName, password);
							}
							if (autoDisposeClient){
								clientStopWatch = new Stopwatch();
								clientStopWatch.Start();
							}
						}else{
							// The cached database client is shared, so it is rebound to this
							// instance's context on every fetch.
							if (client is DbProtectionClient){
								((DbProtectionClient)client).Context = context;
							}
						}
						
						return client;
					}catch (Exception e){
						throw e;
					}
				}
			}
		}

		/// <summary>
		/// Only stops this instance's timer; the shared client stays alive for reuse.
		/// </summary>
		private void ReleaseClient(IProtectionClient client)
		{
			if (stopWatch != null) {
				stopWatch.Stop();
			}
		}

		private static void DisposeClient()
		{
			if (client != null) {
				// The field is cleared before dispose so a throwing dispose still leaves no stale
				// client behind.
				IProtectionClient ct = client;
				client = null;
				ct.dispose();
				clientStopWatch.Stop();
			}
		}


		private Dictionary<string, string> ConnectionParameters
		{
			get {
				try {
					GeneXus.Application.IGxContext ctx = this.context;

					Assembly GetLicenseConnectionParametersAssembly;

					Dictionary<string, string> connectionParameters = new Dictionary<string, string>();
					// The program assembly is looked for next to the calling assembly's file, not
					// via the probing path.
					String path = Assembly.GetCallingAssembly().CodeBase;
					Uri uri = new Uri(path);
					String directory = Path.GetDirectoryName(uri.LocalPath);
					String dllFilePath = Path.Combine(directory, PROC_ASSEMBLY_FILE_NAME);
					GetLicenseConnectionParametersAssembly = Assembly.LoadFrom(dllFilePath);
					Type nfunct = GetLicenseConnectionParametersAssembly.GetType(PROC_GET_LICENSE_CONNECTION_PARAMETERS);		
					ConstructorInfo constructor = nfunct.GetConstructor(new Type[] { typeof(GeneXus.Application.IGxContext) });
					object funct = constructor.Invoke(new object[] { ctx });
					MethodInfo method;
					method = nfunct.GetMethod("executeUdp");
					strConnectionParameters = (String)method.Invoke(funct, null);
					// Expects "name=value" pairs separated by commas, e.g. "Local=true,Log=false"
					// gives two entries. A pair without "=" maps to an empty string, and a
					// repeated name keeps its last value.
					String[] paramValues = StringHelper.Split(strConnectionParameters, ",", true);
					
					foreach (String paramValue in paramValues)
					{
						String[] p = StringHelper.Split(paramValue, "=", true);
						if (p.Length > 1) {
							connectionParameters[p[0]] = p[1];
						}else {
							connectionParameters[p[0]] = "";
						}
					}
					return connectionParameters;
				}catch (Exception e) {
					throw new RuntimeProtectionException("GetConnectionParameters", e);
				}
			}
        }
    }
}
