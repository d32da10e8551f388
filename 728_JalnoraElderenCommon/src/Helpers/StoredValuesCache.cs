/*
 * Answers per-object questions about a model by searching its objects by property value and
 * caching the results per object key. Each public query first calls CheckLoaded with its option.
 * The first request for an option runs that option's property searches once, writing flags or
 * strings into a StoredValues entry for each matched object, and m_Loaded records which options
 * are done. Entries are created on demand by GetStoredValues with defaults. Keys never matched by
 * any search have no entry, so each query supplies its own fallback for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Common.Helpers
{
	public class StoredValuesCache
    {
        /// <summary>
        /// Bit flags used both for the stored per-object options and for the loadable groups
        /// tracked in m_Loaded. ExposeAsService includes the CallProtocol bit (0x110), so loading
        /// it also loads call protocols, and its stored flag reads true only when both bits are
        /// set. IsPopulateTrn shares IsRetrieveTrn's bit, PackageProperties shares Test's bit, and
        /// All sets every bit.
        /// </summary>
        [Flags]
        public enum StoreOption
        {
            None = 0,
            Main = 0x00000001,
			BC = 0x00000002,
			Generate = 0x00000004,
			NetworkConnectivity = 0x00000008,
			ExposeAsService = 0x00000010 | CallProtocol,
			ExposeAsClientScript = 0x00000020,
			IsInterface = 0x00000040,
			IsMasterPage = 0x00000080,
			CallProtocol = 0x00000100,
			IsDynamicTrn = 0x00000200,
			IsRetrieveTrn = 0x00000400,
			IsPopulateTrn = 0x00000400,	// This one doesn't store value since it's presence means whether IsRetrieve is false.
			[Obsolete("Deprecated; use value StoreOption.PackageProperties instead", true)]
			Test = 0x00000800,
			PackageProperties = 0x00000800,
			All = ~None
		}

		/// <summary>
		/// Per-object record holding two strings plus a bit set in m_Options exposed as boolean
		/// properties. SetOption ORs the given bits in or masks them out, and GetOption requires
		/// all of them to be set.
		/// </summary>
		private class StoredValues
        {
            public string NetworkConnectivity;
			public string CallProtocol;

			private StoreOption m_Options = StoreOption.None;

			public bool IsMain
			{
				set { SetOption(StoreOption.Main, value); }
				get { return GetOption(StoreOption.Main); }
			}

			[Obsolete("Deprecated; use 'RequiredByPackage' instead", true)]
			public bool IsTest
			{
				set { SetOption(StoreOption.PackageProperties, value); }
				get { return GetOption(StoreOption.PackageProperties); }
			}

			public bool RequiredByPackage
			{
				set { SetOption(StoreOption.PackageProperties, value); }
				get { return GetOption(StoreOption.PackageProperties); }
			}

			public bool IsBC
			{
				set { SetOption(StoreOption.BC, value); }
				get { return GetOption(StoreOption.BC); }
			}

			public bool Generate
			{
				set { SetOption(StoreOption.Generate, value); }
				get { return GetOption(StoreOption.Generate); }
			}

			public bool ExposeAsService
			{
				set { SetOption(StoreOption.ExposeAsService, value); }
				get { return GetOption(StoreOption.ExposeAsService); }
			}

			public bool ExposeAsClientScript
			{
				set { SetOption(StoreOption.ExposeAsClientScript, value); }
				get { return GetOption(StoreOption.ExposeAsClientScript); }
			}

			public bool IsInterface
			{
				set { SetOption(StoreOption.IsInterface, value); }
				get { return GetOption(StoreOption.IsInterface); }
			}

			public bool IsMasterPage
			{
				set { SetOption(StoreOption.IsMasterPage, value); }
				get { return GetOption(StoreOption.IsMasterPage); }
			}

			public bool IsDynamicTrn
			{
				set { SetOption(StoreOption.IsDynamicTrn, value); }
				get { return GetOption(StoreOption.IsDynamicTrn); }
			}

			public bool IsRetrieveTrn
			{
				set { SetOption(StoreOption.IsRetrieveTrn, value); }
				// The raw retrieve bit is ignored unless IsDynamicTrn is also set.
				get { return IsDynamicTrn && GetOption(StoreOption.IsRetrieveTrn); }
			}

			public bool IsPopulateTrn
			{
				// This property has no bit of its own: a dynamic transaction without the retrieve
				// bit counts as populate, so the answer depends on both IsDynamicTrn and
				// IsRetrieveTrn having been loaded.
				get { return IsDynamicTrn && !GetOption(StoreOption.IsRetrieveTrn); }
			}

			private void SetOption(StoreOption option, bool value)
			{
				m_Options = value ? m_Options | option : m_Options & ~option;
			}

			private bool GetOption(StoreOption option)
			{
				return m_Options.HasFlag(option);
			}
		}

        /// <summary>
        /// Holds one entry per object key matched by at least one search; keys that were never
        /// matched have no entry.
        /// </summary>
        private readonly IDictionary<EntityKey, StoredValues> m_Cache;
        /// <summary>
        /// Records the option groups whose searches have already run; bits are only ever added,
        /// never cleared.
        /// </summary>
        private StoreOption m_Loaded;
        /// <summary>
        /// Maps property names to values; an object matching any one pair is flagged as required by
        /// a package.
        /// </summary>
        private readonly IReadOnlyDictionary<string, bool> m_PackagesProperties;

        private KBModel Model { get; }
        /// <summary>
        /// Holds the model-level business component setting, used as the default IsBC for
        /// transactions.
        /// </summary>
        private bool ModelIsBC { get; }

        public StoredValuesCache(KBModel model)
        {
            ModelIsBC = model.GetPropertyValue<bool>("idISBUSINESSCOMPONENT");
            Model = model;
            m_Cache = new Dictionary<EntityKey, StoredValues>();
			m_PackagesProperties = CalroRaServices.Build.BuildableProperties;
        }

        /// <summary>
        /// Runs, in a fixed order, the search for each requested option that is not yet loaded,
        /// then marks the whole request as loaded. For example, IsPopulateTrn passes IsDynamicTrn |
        /// IsRetrieveTrn; if IsDynamicTrn was loaded earlier, only the retrieve search runs.
        /// </summary>
        private void CheckLoaded(StoreOption loadCheck)
        {
            // Fast path taken when every requested bit is already loaded.
            if ((m_Loaded & loadCheck) == loadCheck)
            {
                return;
            }

			if (ShouldLoad(loadCheck, StoreOption.Main))
			{
                LoadByPropertyValue("IsMain", true,
                    (m, _) =>
                        {
                            m.IsMain = true;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.PackageProperties))
			{
				foreach (KeyValuePair<string, bool> kvp in m_PackagesProperties)
				{
					LoadByPropertyValue(kvp.Key, kvp.Value,
						(m, _) =>
						{
							m.RequiredByPackage = true;
						});
				}
			}

			if (ShouldLoad(loadCheck, StoreOption.BC))
			{
                // Only objects whose flag differs from the model setting are searched, and IsBC is
                // set to that searched value. With ModelIsBC true, objects whose property is false
                // get IsBC false, while all other entries keep the default from GetStoredValues.
                LoadByPropertyValue("idISBUSINESSCOMPONENT", !ModelIsBC,
                    (m, v) =>
                        {
                            m.IsBC = v;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.Generate))
			{
                // Generate defaults to true in new entries, so only objects explicitly set to
                // false need recording.
                LoadByPropertyValue("GenerateObject", false,
                    (m, _) =>
                        {
                            m.Generate = false;
                        });
			}

            if (ShouldLoad(loadCheck, StoreOption.NetworkConnectivity))
            {
                // An object matching several values keeps the last one written. Objects matching
                // none keep null and receive a computed default later.
                LoadByNetworkConnectivity("idOffline");
                LoadByNetworkConnectivity("idOnline");
                LoadByNetworkConnectivity("idInherit");
            }

			if (ShouldLoad(loadCheck, StoreOption.ExposeAsService))
			{
				// Any one of the three properties being true marks the object as exposed.
				LoadExposeAsWebService("idISPRCWEBSERVICE");
				LoadExposeAsWebService("idISWEBSERVICE");
				LoadExposeAsWebService("idISBCWEBSERVICE");
			}

			if (ShouldLoad(loadCheck, StoreOption.ExposeAsClientScript))
			{
                LoadByPropertyValue("IS_CS_SCRIPT", "Yes",
                    (m, _) =>
                        {
                            m.ExposeAsClientScript = true;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.IsInterface))
			{
                LoadByPropertyValue("ObjectIsInterface", true,
                    (m, _) =>
                        {
                            m.IsInterface = true;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.IsMasterPage))
			{
                LoadByPropertyValue("WEB_COMP", "Master",
                    (m, _) =>
                        {
                            m.IsMasterPage = true;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.CallProtocol))
			{
                // Stores the matched protocol string; objects that match none fall back to
                // INTERNAL in CallProtocol.
                LoadByCallProtocol("CLINE");
                LoadByCallProtocol("EJB");
                LoadByCallProtocol("HTTP");
                LoadByCallProtocol("SOAP");
			}

			if (ShouldLoad(loadCheck, StoreOption.IsDynamicTrn))
			{
                LoadByPropertyValue("idIsDynTrn", true,
                    (m, _) =>
                        {
                            m.IsDynamicTrn = true;
                        });
			}

			if (ShouldLoad(loadCheck, StoreOption.IsRetrieveTrn))
			{
                // Objects with this execution time value get the retrieve bit, but IsRetrieveTrn
                // and IsPopulateTrn still require IsDynamicTrn.
                LoadByPropertyValue("idDynTrnExecTime", "idDynTrnExecTime_DYNAMIC",
                    (m, v) =>
                        {
                            m.IsRetrieveTrn = true;
                        });

			}

            // Marks all requested bits, including any that were already loaded, so later calls
            // take the fast path.
            m_Loaded |= loadCheck;
        }

        private void LoadByNetworkConnectivity(string connectivitySupport)
        {
            LoadByPropertyValue("idConnectivitySupport", connectivitySupport,
                (m, v) =>
                    {
                        m.NetworkConnectivity = v;
                    });
        }

        private void LoadByCallProtocol(string protocol)
        {
            LoadByPropertyValue("CALL_PROTOCOL", protocol,
                (m, v) =>
                    {
                        m.CallProtocol = v;
                    });
        }

		private void LoadExposeAsWebService(string exposeAsWebServiceProperty)
		{
			LoadByPropertyValue(exposeAsWebServiceProperty, true,
                (m, _) =>
                    {
                        m.ExposeAsService = true;
                    });
		}

        /// <summary>
        /// Searches the model for objects whose property equals propValue. Each matching object's
        /// entry, created if absent, is passed to match together with the searched value rather
        /// than a value read back from the object.
        /// </summary>
        private void LoadByPropertyValue<T>(string propName, T propValue, Action<StoredValues, T> match)
        {
            foreach (KBObject obj in Model.Objects.GetByPropertyValue(propName, propValue))
            {
                match(GetStoredValues(obj.Key), propValue);
            }
        }

        private bool ShouldLoad(StoreOption loadCheck, StoreOption option)
        {
            // Returns true when all of the option's bits were requested and not all of them are
            // loaded yet; for ExposeAsService, both of its bits count.
            return (loadCheck & option) == option && !((m_Loaded & option) == option);
        }

        /// <summary>
        /// Returns the entry for key, or adds a new one whose defaults match the fallbacks the
        /// queries use for uncached keys: IsBC taken from the model for transactions, Generate true
        /// and no connectivity.
        /// </summary>
        private StoredValues GetStoredValues(EntityKey key)
        {
            StoredValues results;
            if (!m_Cache.TryGetValue(key, out results))
            {
                results = new StoredValues 
                            { 
                                IsMain = false, 
                                IsBC = (key.Type == ObjClass.Transaction && ModelIsBC),
                                Generate = true,
                                NetworkConnectivity = null
                            };
                m_Cache.Add(key, results);
            }
            return results;
        }

        public bool IsMain(EntityKey key)
		{
			CheckLoaded(StoreOption.Main);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.IsMain;
		}

        public bool IsRequiredBySomePackage(EntityKey key)
		{
			CheckLoaded(StoreOption.PackageProperties);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.RequiredByPackage;
		}

		public bool IsBusinessComponent(EntityKey key)
		{
			CheckLoaded(StoreOption.BC);
			// An uncached key gets the same default a new entry would have.
			bool bc = (m_Cache.TryGetValue(key, out StoredValues values) ? values.IsBC : (key.Type == ObjClass.Transaction && ModelIsBC));
			// A populate dynamic transaction is reported as a business component even when its
			// IsBC flag is false.
			return bc || IsPopulateTrn(key);
		}

		private bool IsPopulateTrn(EntityKey key)
		{
			CheckLoaded(StoreOption.IsDynamicTrn | StoreOption.IsRetrieveTrn);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.IsPopulateTrn;
		}

		public bool GenerateObject(EntityKey key)
		{
			CheckLoaded(StoreOption.Generate);
			// A missing entry means no search matched the object, so generation defaults to true.
			return !m_Cache.TryGetValue(key, out StoredValues values) || values.Generate;
		}

		public string NetworkConnectivity(EntityKey key)
		{
            CheckLoaded(StoreOption.NetworkConnectivity);
            m_Cache.TryGetValue(key, out StoredValues sv);
			// sv stays null for uncached keys, and the overload handles that case.
			return NetworkConnectivity(key, sv);
		}

		private static string NetworkConnectivity(EntityKey key, StoredValues cached)
		{
			if (!KBObjectHelper.SupportConnectivityProperty(key))
			{
				// Filter out not applicable objects.
				return null;
			}

			string connectivity = cached?.NetworkConnectivity;
			if (connectivity == null)
			{
				// With no stored value, fall back to a default derived from the entry.
				connectivity = GetDefaultNetworkConnectivity(key, cached);
			}

			return connectivity;
		}

		private static string GetDefaultNetworkConnectivity(EntityKey key, StoredValues cached)
		{
			// Reads the IsMain already held in the entry; this method does not load the Main
			// option, so the flag is set only if an earlier call loaded it.
			if (cached?.IsMain == true && KBObjectHelper.IsSDObject(key))
			{
				return "idOnline";
			}

			return "idInherit";
		}

		public IEnumerable<EntityKey> GetMains()
        {
            CheckLoaded(StoreOption.Main);
            // ToList snapshots the keys, so entries added by later loads do not change the
            // returned sequence.
            return m_Cache.Where(pair => pair.Value.IsMain)
							.Select(pair => pair.Key)
							.ToList();
        }

        [Obsolete("Deprecated; use 'GetRequiredByPackage()' instead", true)]
        public IEnumerable<EntityKey> GetTests()
		{
			return GetRequiredByPackage();
		}

        public IEnumerable<EntityKey> GetRequiredByPackage()
		{
			CheckLoaded(StoreOption.PackageProperties);
			return m_Cache.Where(pair => pair.Value.RequiredByPackage)
							.Select(pair => pair.Key)
							.ToList();
		}

		public IEnumerable<EntityKey> GetExposeAsService()
        {
			CheckLoaded(StoreOption.ExposeAsService);
			return m_Cache.Where(pair => pair.Value.ExposeAsService)
							.Select(pair => pair.Key)
							.ToList();
		}

        public IEnumerable<EntityKey> GetWithConnectivity(string connectivity)
        {
			CheckLoaded(StoreOption.NetworkConnectivity);
			// Only cached keys are examined, each resolved through the same default rules as
			// NetworkConnectivity(key). Keys with no entry are never returned, even if their
			// default would match.
			return m_Cache.Where(pair => NetworkConnectivity(pair.Key, pair.Value) == connectivity)
							.Select(pair => pair.Key)
							.ToList();
		}

		public bool ExposeAsService(EntityKey key)
		{
			CheckLoaded(StoreOption.ExposeAsService);
			// Besides the stored flag, a procedure or data provider using a web protocol counts as
			// exposed. Its call protocol is already loaded here because ExposeAsService includes
			// the CallProtocol bit.
			return (m_Cache.TryGetValue(key, out StoredValues values) && values.ExposeAsService) || HasWebInterface(key);
		}

		private bool HasWebInterface(EntityKey key)
		{
			// Only procedures and data providers are considered; other types return false before
			// the protocol is read.
			if (key.Type != ObjClass.Procedure && key.Type != ObjClass.DataProvider)
			{
				return false;
			}

			string callProtocol = CallProtocol(key);
			// CLINE and the INTERNAL default do not count as a web interface.
			if (callProtocol == "SOAP" ||
				callProtocol == "HTTP" ||
				callProtocol == "EJB")
			{
				return true;
			}

			return false;
		}

		public bool ExposeAsClientScript(EntityKey key)
		{
			CheckLoaded(StoreOption.ExposeAsClientScript);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.ExposeAsClientScript;
		}

		public bool IsInterface(EntityKey key)
		{
			CheckLoaded(StoreOption.IsInterface);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.IsInterface;
		}

		public bool IsMasterPage(EntityKey key)
		{
			CheckLoaded(StoreOption.IsMasterPage);
			return m_Cache.TryGetValue(key, out StoredValues values) && values.IsMasterPage;
		}

		public string CallProtocol(EntityKey key)
		{
			CheckLoaded(StoreOption.CallProtocol);
            m_Cache.TryGetValue(key, out StoredValues values);
			// Objects matched by none of the four protocol searches report INTERNAL.
			return values?.CallProtocol ?? "INTERNAL";
		}
	}
}
