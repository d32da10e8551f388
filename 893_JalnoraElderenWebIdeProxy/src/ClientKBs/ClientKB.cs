/*
 * Represents one user-owned knowledge base in the web IDE catalog and creates new ones on disk.
 * Create picks a free folder under the configured client KB root, copies the base MDF into it,
 * writes a connection file, attaches the database and then configures the target model through
 * InitializeClientKB. The connection info and the KB wrapper are built lazily from Location on
 * first access. KBCollection stores these objects, serializes their public read/write properties
 * and hands out NULL sentinels when a lookup fails.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Framework.SQL;
using System.Data.SqlClient;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.WebIdeProxy.IDE_Configuration;
using System.ComponentModel;
using System.Web.Script.Serialization;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.ClientKBs
{
    [Serializable]
    public class ClientKB : IComparable<ClientKB>
    {
        private bool m_NullKB = false;
        private KBConnectionInfo m_info;
        private KB m_kb = null;

        public string User { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Deployed { get; set; }
        /// <summary>
        /// ScriptIgnore only affects JavaScriptSerializer; XmlSerializer ignores it, so the catalog
        /// file still stores Location and LastOpenDate.
        /// </summary>
        [ScriptIgnore()]
        public string Location { get; set; }
        [ScriptIgnore()]
        public DateTime LastOpenDate { get; set; }

        /// <summary>
        /// Builds a fresh sentinel with NullKb set on every access; two NULL values are different
        /// instances, so recognise the sentinel through NullKb.
        /// </summary>
        internal static ClientKB NULL { get { return new ClientKB() { m_NullKB = true }; } }

        public string Icon { get; set; }
        public string VirtualDir
        {
            get
            {
                // Falls back to Name while no virtual directory has been set, since m_virtualDir
                // starts empty.
                if (!string.IsNullOrEmpty(m_virtualDir))
                {
                    return m_virtualDir;
                }
                return Name;
            }
            set
            {
                m_virtualDir = value;
            }
        }

        [ScriptIgnore()]
        public bool NullKb { get { return m_NullKB; } }

        [ScriptIgnore()]
        public KB GxKB
        {
            get
            {
                // Built once from Name and Location; later changes to either property do not reach
                // the cached KB.
                if (m_kb == null)
                {
                    m_kb = new KB(Name, Location);
                    m_kb.SetLocation(Location, Name);
                }
                return m_kb;
            }
        }

        internal KBConnectionInfo Info
        {
            get
            {
                // Reads knowledgebase.connection from the KB folder once; when the file is absent
                // an empty KBConnectionInfo is cached and the file is not checked again.
                if (m_info == null)
                {
                    if (File.Exists(Path.Combine(Location, "knowledgebase.connection")))
                    {
                        m_info = KBConnectionInfo.FromFile(Path.Combine(Location, "knowledgebase.connection"));
                    }
                    else
                    {
                        m_info = new KBConnectionInfo();
                    }
                }
                return m_info;
            }
            private set
            {
                m_info = value;
            }
        }

        public static ClientKB Create(string user, string name, string description)
        {
            // The whole creation runs under the collection's SyncRoot, so choosing a free folder
            // and creating it cannot interleave with another Create for the same name.
            lock (KBCollection.SyncRoot)
            {
                ClientKB newKB = new ClientKB()
                {
                    User = user,
                    Name = name,
                    Description = description,
                };
                // The database name joins a new GUID with user and KB name, and backslashes become
                // underscores, so user corp\dev and KB Shop give "<guid>-corp_dev-Shop".
                string kbGUID = Guid.NewGuid().ToString() + "-" + user + "-" + name;
                kbGUID = kbGUID.Replace('\\', '_');
                newKB.Location = GetNewKBLocation(name);
                // Takes the last path segment, so a location ending in \Shop-2 gives the virtual
                // directory Shop-2, which can differ from Name.
                newKB.VirtualDir = newKB.Location.Substring(newKB.Location.LastIndexOf(@"\") + 1);

                Directory.CreateDirectory(newKB.Location);

                KBConnectionInfo info = new KBConnectionInfo();
                info.Directory = newKB.Location;
                info.Location = newKB.Location;
                info.IntegratedSecurity = WebIdeConfiguration.Instance.IntegratedSecurity;

                if (!info.IntegratedSecurity)
                {
                    info.StorePassword = true;
                    info.UserId = WebIdeConfiguration.Instance.SQLUserName;
                    info.Password = WebIdeConfiguration.Instance.SQLPassword;
                }
                info.ServerInstance = WebIdeConfiguration.Instance.SQLServerInstance;
                info.DataFile = "kb-data.mdf";
                info.DBName = kbGUID;

                // Copies of the shared base MDF run one at a time through DATA_FILE_LOCK;
                // File.Copy throws if the target file already exists.
                lock (DATA_FILE_LOCK)
                {
                    File.Copy(WebIdeConfiguration.Instance.MDFBase, Path.Combine(info.Directory, info.DataFile));
                }

                info.SaveTo();
                try
                {
                    DataConnection.Attach(info, 30);
                }
                catch (SqlException ex)
                {
                    // SQL errors numbered 5120 are not logged, other failures are, and in every
                    // case creation carries on with the KB setup below.
                    if (ex.Number != 5120)
                    {
                        CommonServices.Output.AddErrorLine("Could not create kb");
                    }
                }
                catch
                {
                    CommonServices.Output.AddErrorLine("Could not create kb");
            }
                newKB.Info = info;
                newKB.GxKB.InnerKB.Properties.Name = newKB.Name;
                newKB.GxKB.InnerKB.Properties.Save();
                // Create does not add the new KB to KBCollection; that is left to the caller.
                InitializeClientKB(newKB);
                return newKB;
            }
        }


        public static void InitializeClientKB(ClientKB kb)
        {
            KnowledgeBase innerKb = kb.GxKB.InnerKB;
            KBModel kbModel = innerKb.DesignModel.Environment.TargetModel;
            kbModel.SetPropertyValue("TargetPath", "Mobile");
            kbModel.Name = "MobileApp";
            kbModel.SetPropertyValue("idISBUSINESSCOMPONENT", true);
            kbModel.SetPropertyValue("GeneratedLanguage", kbModel.ConvertPropertyValueFromString<KMString>("GeneratedLanguage", "Ruby"));
            kbModel.SetPropertyValue("DataSource", kbModel.ConvertPropertyValueFromString<KMString>("DataSource", "MySQL"));

            Jalnora.Elderen.Common.BeldeLia mobileKbModel = innerKb.DesignModel.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>();
            mobileKbModel.Generator.Properties.SetPropertyValue("WebRoot", "http://" + WebIdeConfiguration.Instance.MobileDeployServerName + "/" + kb.VirtualDir + "/");

            Jalnora.Elderen.Common.Entities.GxGenerator generator = null;
            foreach (Jalnora.Elderen.Common.Entities.GxGenerator gen in mobileKbModel.Generators)
            {
                if (gen.GeneratorType == Jalnora.Elderen.Common.Entities.GeneratorType.SmartDevices)
                {
                    generator = gen;
                    break;
                }
            }
            generator.Properties.SetPropertyValue("ANDROID_SDK_DIR", WebIdeConfiguration.Instance.AndroidSDK);
            generator.Properties.SetPropertyValue("JDK_DIR", WebIdeConfiguration.Instance.JDKDirectory);

            Jalnora.Elderen.Common.BeldeLia wwwKbModel = kbModel.GetAs<Jalnora.Elderen.Common.BeldeLia>();
            wwwKbModel.DataStore.Properties.SetPropertyValue("CS_DBNAME", "DB_" + kb.VirtualDir);
            wwwKbModel.DataStore.Properties.SetPropertyValue("CS_SERVER", WebIdeConfiguration.Instance.DBServerName);
            wwwKbModel.DataStore.Properties.SetPropertyValue("USER_ID", WebIdeConfiguration.Instance.DBUserName);
            wwwKbModel.DataStore.Properties.SetPropertyValue("USER_PASSWORD", WebIdeConfiguration.Instance.DBPassword);

            innerKb.DesignModel.Save();
            kbModel.Save();

            try
            {
                // Puts the KB name in place of $(APPNAME) in the AppMasterPage events; any
                // exception here is swallowed, so a missing or failing page does not stop
                // initialization.
                Jalnora.Elderen.Common.Objects.WebPanel masterPage = Jalnora.Elderen.Common.Objects.WebPanel.Get(innerKb.DesignModel, new Jalnora.Architecture.Common.Objects.QualifiedName("AppMasterPage"));
                if (masterPage != null)
                {
                    masterPage.Events.Source = masterPage.Events.Source.Replace("$(APPNAME)", kb.Name);
                    masterPage.Save();
                }
            }
            catch { }
        }

        private string m_virtualDir = string.Empty;

        /// <summary>
        /// Static and shared by all KBs, so only one base MDF copy runs at a time across the
        /// process.
        /// </summary>
        private static readonly object DATA_FILE_LOCK = new object();

        private static string GetNewKBLocation(string kbName)
        {
            // Uses the plain name when no such folder exists; otherwise counts up from 1, so with
            // Shop and Shop-1 taken the result is Shop-2.
            if (!Directory.Exists(Path.Combine(WebIdeConfiguration.Instance.ClientKBLocation, kbName)))
            {
                return EnsureInsideKBLocation(Path.Combine(WebIdeConfiguration.Instance.ClientKBLocation, kbName));
            }
            int i = 0;
            do
            {
                ++i;
            }
            while (Directory.Exists(Path.Combine(WebIdeConfiguration.Instance.ClientKBLocation, string.Format("{0}-{1}", kbName, i))));

            return EnsureInsideKBLocation(Path.Combine(WebIdeConfiguration.Instance.ClientKBLocation, string.Format("{0}-{1}", kbName, i)));
        }

        private static string EnsureInsideKBLocation(string location)
        {
            string baseDir = WebIdeConfiguration.Instance.ClientKBLocation;
            // An empty root falls back to the current directory, matching how Path.GetFullPath
            // resolves the relative path Path.Combine yields in that case.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? Directory.GetCurrentDirectory() : baseDir);
            // The trailing separator keeps a sibling such as C:\KBs2 from passing the prefix test
            // against C:\KBs.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(location);
            // A name like ..\x resolves outside the root and throws; when the check passes, the
            // location is returned as given, not normalized.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid kb name", "kbName");
            }
            return location;
        }

        public int CompareTo(ClientKB other)
        {
            // Orders by Location ignoring case; List.Contains in KBCollection uses Equals, not
            // this comparison.
            return string.Compare(Location, other.Location, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
