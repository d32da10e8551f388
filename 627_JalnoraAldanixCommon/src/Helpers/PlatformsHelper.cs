/*
 * Looks up whether a generator type, DBMS type and DBMS version combination is supported, and
 * which platform name stands for it. A static constructor fills two tables once, before any member
 * is first used: SupportedPlatforms, a nested map from generator to DBMS to allowed versions, and
 * PlatformsName, a flat map from a space-separated text key to a platform name.
 * IsPlatformSupported answers from the first table, either from explicit values or from a
 * KBModel's workflow or default environment and data store. GetPlatformName checks support first
 * and only then reads the second table, trying a key with the version and then one without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Aldanix.Common.Helpers
{
    public class PlatformsHelper
    {
        static PlatformsHelper()
        {            
            // Each DBMS entry holds the version strings accepted for that generator; an empty list
            // means every version is accepted, including null. A DBMS missing under a generator is
            // unsupported for it, so DM is accepted only with Java.
            PlatformsHelper.SupportedPlatforms = new Dictionary<GeneratorType, Dictionary<DbmsType,List<string>>>()
            {
                { 
                    GeneratorType.Java, new Dictionary<DbmsType,List<string>>() 
                    {
                        {DbmsType.DM, new List<string>() {} },
                        {DbmsType.DB2iseries, new List<string>() { "V5R2","V5R3","V6R1","V7R1" } },
                        {DbmsType.DB2UDB, new List<string>() {} },
                        {DbmsType.Informix, new List<string>() {"11"}},
                        {DbmsType.MySql, new List<string>() {} },
                        {DbmsType.Oracle, new List<string>() {"9", "12" }}, //Se agrego 12 a la tabla.
                        {DbmsType.Postgresql, new List<string>() {"8_1","8_3"}},                        
                        {DbmsType.SAPHANA, new List<string>() {"1_0","1_11"}},
                        {DbmsType.SQLServer2012, new List<string>() { "10" }},
                    } 
                },
                { GeneratorType.NetCore, new Dictionary<DbmsType,List<string>>()
                    { 
                        {DbmsType.DB2iseries, new List<string>() {}},
                        {DbmsType.DB2UDB, new List<string>() {}},
                        {DbmsType.Informix, new List<string>() {"11"}},
                        {DbmsType.MySql, new List<string>() {}},
                        {DbmsType.Oracle, new List<string>() {"9", "12"}},
                        {DbmsType.Postgresql, new List<string>() {"8_1","8_3"}},
                        {DbmsType.SAPHANA, new List<string>() {"1_0","1_11"}},
                        {DbmsType.SQLServer2012, new List<string>() { "10" }},
                    }
                },
                { GeneratorType.NET, new Dictionary<DbmsType,List<string>>()
                    { 
                        {DbmsType.DB2iseries, new List<string>() {"V5R2","V5R3","V5R4","V6R1","V7R1" }},
                        {DbmsType.DB2UDB, new List<string>() {}},
                        {DbmsType.Informix, new List<string>() {"11"}},
                        {DbmsType.MySql, new List<string>() {}},
                        {DbmsType.Oracle, new List<string>() {"9", "12" }}, //Se agrego 12 a la tabla.
                        {DbmsType.Postgresql, new List<string>() {"8_1","8_3"}},
                        {DbmsType.SAPHANA, new List<string>() {"1_0","1_11"}},
                        {DbmsType.SQLServer2012, new List<string>() { "10" }},
                    }
                }                
            };

            // Keys are "<generator> <dbms> <version>" or, where the DBMS takes any version,
            // "<generator> <dbms>", built from the enum names by string.Format. They must keep the
            // exact spacing and casing that GetPlatformName builds, or lookups miss. Several
            // versions can share one name, for example Postgresql "8_1" and "8_3".
            PlatformsHelper.PlatformsName = new Dictionary<string, string>()
            {
                { string.Format("{0} {1}", GeneratorType.Java, DbmsType.DM), "JavaDameng" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.DB2iseries, "V5R2"), "JavaDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.DB2iseries, "V5R3"), "JavaDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.DB2iseries, "V5R4"), "JavaDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.DB2iseries, "V6R1"), "JavaDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.DB2iseries, "V7R1"), "JavaDB2iseries54" },
                { string.Format("{0} {1}", GeneratorType.Java, DbmsType.DB2UDB), "JavaDB2Udb9" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.Informix, "11"), "JavaInformix9" },
                { string.Format("{0} {1}", GeneratorType.Java, DbmsType.MySql), "JavaMySql5" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.Oracle, "9"), "JavaOracle9to11g" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.Oracle, "12"), "JavaOracle" }, //Se agrego 12 a la tabla.
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.Postgresql, "8_1"), "JavaPostgreSql8" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.Postgresql, "8_3"), "JavaPostgreSql8" },                
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.SAPHANA, "1_0"), "JavaSAPHana" }, 
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.SAPHANA, "1_11"), "JavaSAPHana" },
                { string.Format("{0} {1} {2}", GeneratorType.Java, DbmsType.SQLServer2012, "10"), "JavaSql2012" },
                { string.Format("{0} {1}", GeneratorType.NetCore, DbmsType.DB2iseries), "NetCoreDB2iSeries" },                
                { string.Format("{0} {1}", GeneratorType.NetCore, DbmsType.DB2UDB), "NetCoreDB2Udb9" },
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.Informix, "11"), "NetCoreInformix9" },
                { string.Format("{0} {1}", GeneratorType.NetCore, DbmsType.MySql), "NetCoreMySql5" },
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.Oracle, "9"), "NetCoreOracle9to11g" },
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.Oracle, "12"), "NetCoreOracle12c" },
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.Postgresql, "8_1"), "NetCorePostgreSql8" }, 
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.Postgresql, "8_3"), "NetCorePostgreSql8" },                
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.SAPHANA, "1_0"), "NetCoreSAPHana" },                
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.SAPHANA, "1_11"), "NetCoreSAPHana" },
                { string.Format("{0} {1} {2}", GeneratorType.NetCore, DbmsType.SQLServer2012, "10"), "NetCoreSql2012" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.DB2iseries, "V5R2"), "NetDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.DB2iseries, "V5R3"), "NetDB2iseries54" },                
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.DB2iseries, "V5R4"), "NetDB2iseries54" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.DB2iseries, "V6R1"), "NetDB2iseries61" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.DB2iseries, "V7R1"), "NetDB2iseries61" },
                { string.Format("{0} {1}", GeneratorType.NET, DbmsType.DB2UDB), "NetDB2Udb9" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.Informix, "11"), "NetInformix9" },
                { string.Format("{0} {1}", GeneratorType.NET, DbmsType.MySql), "NetMySql5" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.Oracle, "9"), "NetOracle9to11g" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.Oracle, "12"), "NetOracle" }, //Se agrego 12 a la tabla.
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.Postgresql, "8_1"), "NetPostgreSql8" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.Postgresql, "8_3"), "NetPostgreSql8" },                
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.SAPHANA, "1_0"), "NetSAPHana" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.SAPHANA, "1_11"), "NetSAPHana" },
                { string.Format("{0} {1} {2}", GeneratorType.NET, DbmsType.SQLServer2012, "10"), "NetSql2012" }
            };
        }

        /// <summary>
        /// Generator to DBMS to accepted version strings, filled only by the static constructor;
        /// callers still get the live dictionaries and can read or change their contents.
        /// </summary>
        public static Dictionary<GeneratorType, Dictionary<DbmsType, List<string>>> SupportedPlatforms { get;private set; }
        /// <summary>
        /// Maps the space-separated generator/DBMS(/version) key to a platform name; read by
        /// GetPlatformName.
        /// </summary>
        public static Dictionary<string,string> PlatformsName { get;private set; }
        
        /// <summary>
        /// Returns true only when the generator is in SupportedPlatforms, the DBMS is listed under
        /// it, and its version list is empty or contains version. For example, NET with Oracle "12"
        /// gives true, Oracle "10" gives false, and MySql with any version gives true.
        /// </summary>
        public static bool IsPlatformSupported(GeneratorType genType, DbmsType dbmsType, string version)
        {
            Dictionary<DbmsType, List<string>> supportedDbms = null;
            // For an unknown generator, TryGetValue leaves supportedDbms null, which falls through
            // to false.
            PlatformsHelper.SupportedPlatforms.TryGetValue(genType, out supportedDbms);
            if (supportedDbms != null)
            {
                List<string> supportedVersion = null;
                if (supportedDbms.TryGetValue(dbmsType, out supportedVersion))
                {
                    // List.Contains compares strings exactly and case-sensitively, so "v5r2" does
                    // not match "V5R2".
                    return (supportedVersion.Count == 0 || supportedVersion.Contains(version));
                }
            }            
            return false;
        }

        /// <summary>
        /// Reads generator, DBMS and version from the model's workflow settings. If any of those
        /// calls throws, it answers from the model's default environment and default data store
        /// instead.
        /// </summary>
        public static bool IsPlatformSupported(Jalnora.Architecture.Common.Objects.KBModel model)        
        {   
            try
            {
                GeneratorType genType = KBModelHelper.GetWorkflowEnvironmentType(model);
                DbmsType dbmsType = KBModelHelper.GetWorkflowDataStoreType(model);

                // The version is read from the workflow data store object, not taken from the
                // model directly.
                GxDataStore dataStore = KBModelHelper.GetWorkflowDataStore(model);
                string version = KBModelHelper.GetDataStoreDbmsVersion(dataStore);
                return PlatformsHelper.IsPlatformSupported(genType, dbmsType, version);
            }
            catch(Exception)
            {
                // Any exception in the workflow path lands here, whatever its cause; exceptions
                // thrown by these default lookups are not caught.
                GxGenerator generator = KBModelHelper.GetDefaultEnvironment(model);
                GxDataStore dataStore = KBModelHelper.GetDefaultDataStore(model);
                
                // The data store's Dbms value is cast straight to DbmsType, so the numeric values
                // of the two must agree.
                return PlatformsHelper.IsPlatformSupported(generator.GeneratorType, (DbmsType)dataStore.Dbms, KBModelHelper.GetDefaultDataStoreDbmsVersion(model));
            }
        }

        /// <summary>
        /// Returns String.Empty when the combination is unsupported. Otherwise it returns the
        /// versioned name, or the version-free name, with "JP" appended when nlsSupport is set.
        /// Example: Java, Oracle, "12", nlsSupport true gives key "Java Oracle 12", then
        /// "JavaOracle", then "JavaOracleJP".
        /// </summary>
        public static string GetPlatformName(GeneratorType genType, DbmsType dbmsType, string version, bool nlsSupport)        
        {
            string platformName = String.Empty;
            if (IsPlatformSupported(genType, dbmsType, version))
            {                
                
                // The versioned key is tried first; TryGetValue sets platformName to null when the
                // key is missing.
                PlatformsHelper.PlatformsName.TryGetValue(string.Format("{0} {1} {2}", genType, dbmsType, version), out platformName);

                
                // Falls back to the key without a version, which serves DBMS entries whose version
                // list is empty. Example: NET, MySql, "5.7" misses "NET MySql 5.7" and finds "NET
                // MySql", giving "NetMySql5".
                if (string.IsNullOrEmpty(platformName))
                {
                    PlatformsHelper.PlatformsName.TryGetValue(string.Format("{0} {1}", genType, dbmsType), out platformName);
                }

                // The suffix is added to whatever the lookups gave; if both missed, the result is
                // just "JP".
                if (nlsSupport)
                {
                    platformName += "JP";                    
                }

            }
            // A supported combination with no matching name key returns null, or "JP" when
            // nlsSupport is set, rather than String.Empty.
            return platformName;
        }        
    }	
}
