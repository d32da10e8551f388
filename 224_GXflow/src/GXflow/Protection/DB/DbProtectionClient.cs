/*
 * Keeps a license registry in memory that is read from and written back to the database through
 * two procedures loaded by reflection. The constructor reads the registry right away: the read
 * procedure's string result, together with the data source name of the data store called
 * "Default", goes into LicenseRegistry.load. Query methods answer from memory only. Each method
 * that changes the registry, and getSiteCode, then writes the whole registry back as its ToString
 * text through the save procedure. Failures surface as RuntimeProtectionException with source
 * "ReadLicense" or "SaveLicense" and the original exception as cause.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;

namespace GXflow.Protection.DB
{
	public class DbProtectionClient : IProtectionClient
	{
		/// <summary>
		/// Null after dispose, and every public method dereferences it, so the client cannot be
		/// used once disposed.
		/// </summary>
		private LicenseRegistry registry;
		private IGxContext context;
		private String dataStoreKey;
		private bool resolveDataStoreFromProperty;

		internal string assemblyName;
		internal string readLicenseProcName;
		internal string saveLicenseProcName;
		internal DbProtectionReflectionHelper reflectionHelper;

		public DbProtectionClient(IGxContext context, String dataStoreKey, bool resolveDataStoreFromProperty, String assemblyName, String readLicenseProcName, String saveLicenseProcName)
		{
			this.context = context;
			this.dataStoreKey = dataStoreKey;
			this.resolveDataStoreFromProperty = resolveDataStoreFromProperty;
			this.assemblyName = assemblyName;
			this.readLicenseProcName = readLicenseProcName;
			this.saveLicenseProcName = saveLicenseProcName;
			reflectionHelper = new DbProtectionReflectionHelper(this.context, this.assemblyName);
			loadRegistry();
		}

		public IGxContext Context
		{
			// Lets the owner swap in a fresh context; later loads and saves use it because the
			// reflection helper receives the context on every call instead of keeping one.
			set {
				this.context = value;
			}
		}

		public void dispose()
		{
			this.registry = null;
		}

		public IEnumerable<LicenseInfo> getLicenses(int productId)
		{
			return registry.getLicenses(productId);
		}

		public string getSiteCode(int productId, int productVersion)
		{
			String code = registry.getSiteCode(productId, productVersion);
			// The registry is persisted after producing the code, so the stored copy matches the
			// in-memory one afterwards.
			saveRegistry();
			return code;
		}

		public string getSiteKey(int productId, int productVersion)
		{
			return registry.getSiteKey(productId, productVersion);
		}

		public void installLicense(int productId, int productVersion, string siteKey)
		{
			registry.installLicense(productId, productVersion, siteKey);
			saveRegistry();
		}

		public string uninstallLicense(int productId, int productVersion, int copies)
		{
			String key = registry.uninstallLicense(productId, productVersion, copies);
			saveRegistry();
			return key;
		}

		public IEnumerable<String> getNominatedUsers(int productId, int productVersion)
		{
			return registry.getNominatedUsers(productId, productVersion);
		}

		public bool isNominatedUser(int productId, int productVersion, String userId)
		{
			return registry.isNominatedUser(productId, productVersion, userId);
		}

		public void nominateUser(int productId, int productVersion, String userId)
		{
			registry.nominateUser(productId, productVersion, userId);
			saveRegistry();
		}

		public void unNominateUser(int productId, int productVersion, String userId)
		{
			registry.unNominateUser(productId, productVersion, userId);
			saveRegistry();
		}

		public void nominateUsers(int productId, int productVersion, String[] userIds)
		{
			foreach (String userId in userIds) {
				registry.nominateUser(productId, productVersion, userId);
			}
			// The registry is saved once after all users are added; if a nomination throws midway,
			// the earlier ones stay only in memory until the next save.
			saveRegistry();
        }

        private void loadRegistry()
        {
            try
            {
                // The read procedure runs through its parameterless executeUdp method, and its
                // string result is handed to load together with the server id.
                String parm = reflectionHelper.ExecuteUdp(readLicenseProcName, context);

                registry = new LicenseRegistry();
                registry.load(DBServerId, parm);
            }
            catch (Exception e)
            {
                throw new RuntimeProtectionException("ReadLicense", "", e);
            }
        }


        private void saveRegistry()
        {
            try
            {
                reflectionHelper.ExecuteCall(saveLicenseProcName, context, registry.ToString());
            }
            catch (Exception e)
            {
                throw new RuntimeProtectionException("SaveLicense", "", e);
            }
        }

        private String DBServerId
        {
            get
            {
                String dbSrv = null;
                try
                {
                    // The loop does not stop at the first match, so if several data stores are
                    // named "Default" the last one's data source name wins.
                    foreach (GxDataStore dsm in context.DataStores)
                    {
                        string dataStoreKey = "Default";
                        if (dsm.Name.Equals(dataStoreKey)) dbSrv = dsm.Connection.DataSourceName;
                    }
                }
                catch (Exception e)
                {
                    throw new RuntimeProtectionException("GetDBServerId", "", e);
                }
                // When no data store matches, dbSrv stays null; this is reported as a failure
                // rather than loading the registry with a null id.
                if (dbSrv != null)
                {
                    return dbSrv;
                }
                else throw new RuntimeProtectionException("GetDBServerId", Messages.CouldNotGetDBServerInfo);
            }
        }
    }
}
