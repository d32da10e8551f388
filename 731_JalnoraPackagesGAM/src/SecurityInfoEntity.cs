/*
 * Persists GAM library information as a single entity per model, found by a fixed Guid, with its
 * values held as named properties. GetInstance loads the stored entity, or creates and saves a new
 * one, and upgrades older stored layouts first. Save stamps the current layout version, saves the
 * model and then the entity, and finally records a save time that LastSaved reads back. File
 * timestamps are kept as an XML string in the model's ApiFiles property and cached in a
 * dictionary. Per-environment GAM versions are stored as "env:version" pairs joined by semicolons
 * and are parsed on every read.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Globalization;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.GAM
{
    [KBEntityDescriptor("SecurityInfoEntity")]
    [Guid("FBD901F8-B19C-4d96-AD76-6E9E3BAF6774")]
    public sealed class SecurityInfoEntity : Entity, Jalnora.Architecture.Common.Services.ILibraryInfo
    {
        /// <summary>
        /// Fixed Guid under which the single instance is looked up, loaded and deleted.
        /// </summary>
        private static Guid s_InstanceGuid = new Guid("3D93421C-75C1-42c9-BE55-755259C54F83");
        /// <summary>
        /// Layout version written by Save; ConversionNeeded upgrades any stored value below it.
        /// </summary>
        private static int s_InstanceVersion = 3;
        private const string VERSION_PROPERTY_NAME = "LibraryVersion";
        private const string APILASTUPDATE_PROPERTY_NAME = "ApiLastUpdate";
        internal const string APIFILES_PROPERTY_NAME = "ApiFiles";
        private const string LANGUAGELASTUPDATE_PROPERTY_NAME = "LanguageLastUpdate";
        private const string INCLUDE_WEB_ADMINISTRATION_PROPERTY_NAME = "IncludeWebAdministration";
        private const string INCLUDE_SD_SAMPLES_PROPERTY_NAME = "IncludeSDSamples";
        private const string GAM_DB_VERSIONS = "GamDbVersions";
        private const string GAM_METADATA_VERSIONS = "GamMetadataVersions";
        private const string GAM_API_VERSION = "GamApiVersions";
        internal const string UPDATE_SAMPLES_OPTION_PROPERTY_NAME = "UpdateSamplesOption";
        private const string INSTANCE_VERSION = "InstanceVersion";
        /// <summary>
        /// Key passed to SaveModelEntityDate and LoadModelEntityDate for the last-save time.
        /// </summary>
        private const int LAST_CHANGE_STRUCTURE_DATE = 301;

        public enum UpdateSampleOptions { Never, Always, Prompt }

        /// <summary>
        /// Filled lazily by ApiFiles from the model property and null until first use.
        /// </summary>
        private Dictionary<string, FileInfo> m_ApiFiles;
        /// <summary>
        /// Cache for GamApiVersion, so the stored string is parsed only while this field is null.
        /// </summary>
        private Version m_ApiVersion;

        /// <summary>
        /// Private, so instances come only from GetInstance or Remove, which pass the library name
        /// GAM; the handler wired here sets Dirty when a property value changes.
        /// </summary>
        private SecurityInfoEntity(KBModel model, string libraryName)
            : base(model, typeof(SecurityInfoEntity).GUID)
        {
            Name = "Security Library Information";
            Guid = s_InstanceGuid;
            LibraryName = libraryName;

            LoadPropertiesDefinition();

            PropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(SecurityInfoEntity_PropertyValueChanged);
        }

        /// <summary>
        /// If a stored entity exists, its values are loaded into a fresh instance, which is saved
        /// back only if ConversionNeeded changed something. Otherwise a new instance is saved at
        /// once and then marked New; Mode is set after Save.
        /// </summary>
        public static SecurityInfoEntity GetInstance(KBModel model)
        {
            SecurityInfoEntity instance = null;
            Entity entity = model.Objects.GetEntity(s_InstanceGuid);
            if(entity != null)
            {
                instance = new SecurityInfoEntity(model, "GAM");
                LoadFrom(instance, entity);
                if(ConversionNeeded(instance))
                {
                    instance.Save();
                }
            }
            if (instance==null)
            {
                instance = new SecurityInfoEntity(model, "GAM");
                instance.Save();
                instance.Mode = Common.Mode.New;
            }
            return instance;
        }

        /// <summary>
        /// Any exception while loading or deleting is swallowed, and false is returned, the same as
        /// when no entity is stored.
        /// </summary>
        public static bool Remove(KBModel model)
        {
            bool removed = false;
            Entity entity = model.Objects.GetEntity(s_InstanceGuid);
            if (entity != null)
            {
                try
                {
                    SecurityInfoEntity instance = new SecurityInfoEntity(model, "GAM");
                    LoadFrom(instance, entity);
                    instance.Delete();
                    removed = true;
                }
                catch
                {
                }
            }
            return removed;
        }

        /// <summary>
        /// Runs the upgrade steps in order, each checking the stored InstanceVersion that was
        /// loaded before Save raises it, and reports whether any step changed data.
        /// </summary>
        private static bool ConversionNeeded(SecurityInfoEntity instance)
        {
            bool conversionNeeded = false;
            // An instance never saved with a version gets UpdateSamples forced to Always,
            // overriding the Prompt default.
            if (instance.IsPropertyDefault(INSTANCE_VERSION))
            {
                instance.SetPropertyValue(UPDATE_SAMPLES_OPTION_PROPERTY_NAME, UpdateSampleOptions.Always);
                conversionNeeded = true;
            }
            int instanceVersion = instance.GetPropertyValue<int>(INSTANCE_VERSION);
            // Versions below 2 stored ApiFiles as semicolon-separated names; "a;b" becomes two
            // File elements named a and b with no date attribute.
            if (instanceVersion < 2)
            {
                string currentApiFiles = instance.GetPropertyValue<string>(APIFILES_PROPERTY_NAME);
                if (!string.IsNullOrEmpty(currentApiFiles))
                {
                    List<FileInfo> newApiFiles = new List<FileInfo>();
                    foreach (string curFile in currentApiFiles.Split(';'))
                    {
                        newApiFiles.Add(FileInfo.Create(curFile));
                    }
                    instance.SetPropertyValue(APIFILES_PROPERTY_NAME, FileInfoToXml(newApiFiles));
                    conversionNeeded = true;
                }
            }
            // Versions below 3 kept ApiFiles on the entity; the value is copied to the model only
            // when the model property is empty, and the model is saved right away.
            if (instanceVersion < 3 && string.IsNullOrEmpty(instance.Model.GetPropertyValue<string>(APIFILES_PROPERTY_NAME)))
            {
                instance.Model.SetPropertyValue(APIFILES_PROPERTY_NAME, instance.GetPropertyValue<string>(APIFILES_PROPERTY_NAME));
                instance.Model.Save();
                conversionNeeded = true;
            }
            return conversionNeeded;
        }

        private string LibraryName { get; set; }

        /// <summary>
        /// Reads from the model's property, not the entity's; AddFile keeps the dictionary and that
        /// property in step.
        /// </summary>
        private Dictionary<string, FileInfo> ApiFiles
        {
            get
            {
                if (m_ApiFiles == null)
                {
                    m_ApiFiles = new Dictionary<string, FileInfo>();
                    LoadFileInfoFromXml(m_ApiFiles, Model.GetPropertyValue<string>(APIFILES_PROPERTY_NAME));
                }
                return m_ApiFiles;
            }
        }

        /// <summary>
        /// Static, so the definitions are added by the first instance constructed in the process
        /// and skipped for later ones.
        /// </summary>
        private static bool PropertiesDefinitionsLoaded { get; set; }

        private void LoadPropertiesDefinition()
        {
            if (!PropertiesDefinitionsLoaded)
            {
                AddDefinitions(new PropDefinition[]
                {
                    new PropDefinition(VERSION_PROPERTY_NAME, typeof(string)),
                    new PropDefinition(APILASTUPDATE_PROPERTY_NAME, typeof(string)),
                    new PropDefinition(APIFILES_PROPERTY_NAME, typeof(string)),
                    new PropDefinition(LANGUAGELASTUPDATE_PROPERTY_NAME, typeof(string)),
                    new PropDefinition(INCLUDE_WEB_ADMINISTRATION_PROPERTY_NAME, typeof(bool), null, null, true),
                    new PropDefinition(INCLUDE_SD_SAMPLES_PROPERTY_NAME, typeof(bool)),
                    new PropDefinition(INSTANCE_VERSION, typeof(int)),
                    new PropDefinition(GAM_DB_VERSIONS, typeof(string)),
                    new PropDefinition(GAM_METADATA_VERSIONS, typeof(string)),
                    new PropDefinition(GAM_API_VERSION, typeof(string))
                });

                // Defined on its own so that its default can be set to Prompt.
                PropDefinition updateSamplesOption = new PropDefinition(UPDATE_SAMPLES_OPTION_PROPERTY_NAME, typeof(UpdateSampleOptions));
                updateSamplesOption.DefaultValue = UpdateSampleOptions.Prompt;
                AddDefinition(updateSamplesOption);

                PropertiesDefinitionsLoaded = true;
            }
        }

        private void SecurityInfoEntity_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
        {
            if (e.OldValue != e.Value)
            {
                Dirty = true;
            }
        }

        private void SetStringPropertyValueFromDatetime(string propName, DateTime value)
        {
            // Converted to UTC and written with the universal sortable pattern (yyyy-MM-dd
            // HH:mm:ssZ), so fractions of a second are dropped.
            SetPropertyValue(propName, value.ToUniversalTime().ToString(new DateTimeFormatInfo().UniversalSortableDateTimePattern, DateTimeFormatInfo.InvariantInfo));
        }

        private DateTime GetStringPropertyValueToDatetime(string propName)
        {
            DateTime dt = DateTime.MinValue;
            // An empty or unparsable value leaves dt at DateTime.MinValue; a parsed value is
            // returned as UTC.
            DateTime.TryParse(GetPropertyValue<string>(propName), DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out dt);
            return dt;
        }

        public DateTime LastSaved
        {
            get
            {
                DateTime savedDate;
                // Reads the time that Save records under LAST_CHANGE_STRUCTURE_DATE.
                LoadModelEntityDate(LAST_CHANGE_STRUCTURE_DATE, 0, out savedDate);
                return savedDate;
            }
        }

        public override void Save()
        {
            // Stamping the version before saving keeps ConversionNeeded from running the same
            // upgrades on the next load.
            SetPropertyValue(INSTANCE_VERSION, s_InstanceVersion);
            // The model is saved first because ApiFiles and converted values are written to the
            // model's properties.
            Model.Save();
            base.Save();
            // The save time is recorded only after both saves return.
            SaveModelEntityDate(LAST_CHANGE_STRUCTURE_DATE, 0, DateTime.UtcNow);
        }

        public string Version
        {
            get { return GetPropertyValue<string>(VERSION_PROPERTY_NAME); }
            set { SetPropertyValue(VERSION_PROPERTY_NAME, value); }
        }

        public DateTime ApiLastUpdate
        {
            get { return GetStringPropertyValueToDatetime(APILASTUPDATE_PROPERTY_NAME); }
            set { SetStringPropertyValueFromDatetime(APILASTUPDATE_PROPERTY_NAME, value); }
        }

        public DateTime LanguageLastUpdate
        {
            get { return GetStringPropertyValueToDatetime(LANGUAGELASTUPDATE_PROPERTY_NAME); }
            set { SetStringPropertyValueFromDatetime(LANGUAGELASTUPDATE_PROPERTY_NAME, value); }
        }

        public bool IncludeWebAdministrator
        {
            get { return GetPropertyValue<bool>(INCLUDE_WEB_ADMINISTRATION_PROPERTY_NAME); }
            set { SetPropertyValue(INCLUDE_WEB_ADMINISTRATION_PROPERTY_NAME, value); }
        }

        public bool IncludeSDSamples
        {
            get { return GetPropertyValue<bool>(INCLUDE_SD_SAMPLES_PROPERTY_NAME); }
            set { SetPropertyValue(INCLUDE_SD_SAMPLES_PROPERTY_NAME, value); }
        }

        public UpdateSampleOptions UpdateSamples
        {
            get { return GetPropertyValue<UpdateSampleOptions>(UPDATE_SAMPLES_OPTION_PROPERTY_NAME); }
            set { SetPropertyValue(UPDATE_SAMPLES_OPTION_PROPERTY_NAME, value); }
        }

        /// <summary>
        /// Each get returns a new dictionary parsed from the stored string, so edits to it are kept
        /// only if it is assigned back through the private setter.
        /// </summary>
        internal Dictionary<String, String> GamDbVersionsByEnvironments
        {
            get { return DeserializeGamVersions(GetPropertyValue<string>(GAM_DB_VERSIONS)); }
            private set { SetPropertyValue(GAM_DB_VERSIONS, SerializeGamVersions(value)); }
        }

        internal Dictionary<String, String> GamMetadataVersionsByEnvironments
        {
            get { return DeserializeGamVersions(GetPropertyValue<string>(GAM_METADATA_VERSIONS)); }
            private set { SetPropertyValue(GAM_METADATA_VERSIONS, SerializeGamVersions(value)); }
        }

        internal Version GamApiVersion
        {
            get 
            {
                if (m_ApiVersion == null)
                {
                    string value = GetPropertyValue<string>(GAM_API_VERSION);

                    // A missing or blank value yields new Version(), which is 0.0.
                    m_ApiVersion = string.IsNullOrWhiteSpace(value) ? new Version() : new Version(value);
                }

                return m_ApiVersion;
            }
            
            set 
            {
                m_ApiVersion = value;
                // Null is stored as an empty string, and the next get parses that as 0.0.
                if (m_ApiVersion == null)
                {
                    SetPropertyValue(GAM_API_VERSION, string.Empty);
                    return;
                }
                SetPropertyValue(GAM_API_VERSION, m_ApiVersion.ToString());
            }
        }

        private String SerializeGamVersions(Dictionary<String, String> value)
        {
            String str = String.Empty;
            if (value != null && value.Keys.Count > 0)
            {
                foreach (KeyValuePair<String, String> versionByEnv in value)
                {
                    // Appends each pair followed by a semicolon; for example, {dev:1, prod:2}
                    // gives "dev:1;prod:2;" before the last character is cut.
                    str += String.Format("{0}:{1};", versionByEnv.Key, versionByEnv.Value);
                }
            }
          
            // Removes the final semicolon, giving "dev:1;prod:2".
            str = str.Substring(0, str.Length-1);
            return str;
        }

        private Dictionary<String, String> DeserializeGamVersions(String value)
        {
            Dictionary<String, String> dic = new Dictionary<String, String>();

            if (!String.IsNullOrEmpty(value))
            {
                char[] listSplitter = new char[] { ';' };
                char[] valueSplitter = new char[] { ':' };
                String[] values = value.Split(listSplitter);

                if (values != null)
                {
                    foreach (String val in values)
                    {
                        if (!String.IsNullOrEmpty(val))
                        {
                            String[] pair = val.Split(valueSplitter);
                            // Pieces without exactly one colon are skipped, so "dev:1:x" is
                            // ignored; a repeated environment name makes Add throw.
                            if (pair != null && pair.Length == 2)
                            {
                                String env = pair[0];
                                String dbVersion = pair[1];
                                dic.Add(env, dbVersion);
                            }
                        }
                    }
                }
            }
            return dic;
        }

        internal void AddGamVersionByEnvironment(String envIdentifier, String value)
        {
            // Writes back only when the value is new or changed, so an unchanged value neither
            // re-serializes the string nor marks the entity dirty.
            var dirty = false;
            Dictionary<String, String> dic = GamDbVersionsByEnvironments;
            if (dic.ContainsKey(envIdentifier))
            {
                dirty = dic[envIdentifier] != value;
                dic[envIdentifier] = value;
            }
            else
            {
                dic.Add(envIdentifier, value);
                dirty = true;
            }
            if (dirty)
            {
                GamDbVersionsByEnvironments = dic;
                Dirty = true;
            }
        }

        /// <summary>
        /// Same steps as AddGamVersionByEnvironment, applied to the metadata versions.
        /// </summary>
        internal void AddMetadataVersionByEnvironment(String envIdentifier, String value)
        {
            var dirty = false;
            Dictionary<String, String> dic = GamMetadataVersionsByEnvironments;
            if (dic.ContainsKey(envIdentifier))
            {
                dirty = dic[envIdentifier] != value;
                dic[envIdentifier] = value;
            }
            else
            {
                dic.Add(envIdentifier, value);
                dirty = true;
            }
            if (dirty)
            {
                GamMetadataVersionsByEnvironments = dic;
                Dirty = true;
            }
        }

        internal void ClearGamVersions()
        {
            // Emptying the strings makes both version getters return empty dictionaries.
            SetPropertyValue(GAM_DB_VERSIONS, string.Empty);
            SetPropertyValue(GAM_METADATA_VERSIONS, string.Empty);
            SetPropertyValue(GAM_API_VERSION, string.Empty);
        }

        string ILibraryInfo.Name
        {
            get { return LibraryName; }
        }

        public DateTime GetLastFileTimestamp(string filePath)
        {
            // Keys written by AddFile are lowercase, so the path is lowercased for the lookup; a
            // path that was never recorded returns DateTime.MinValue.
            if (ApiFiles.ContainsKey(filePath.ToLower()))
            {
                return ApiFiles[filePath.ToLower()].LastUpdated;
            }
            return DateTime.MinValue;
        }

        public void SetLastFileTimestamp(string filePath, DateTime dt)
        {
            // ApiLastUpdate only moves forward. A later dt such as 10:00:00.7 is stored as
            // 10:00:01.7 and serialized as 10:00:01, which stays at or after dt once the fraction
            // is dropped.
            if (dt > ApiLastUpdate)
            {
                ApiLastUpdate = dt.AddSeconds(1);
            }
            AddFile(filePath, dt);
        }

        private void AddFile(string file, DateTime dt)
        {
            // Lowercasing the key matches how GetLastFileTimestamp looks paths up.
            file = file.ToLower();
            if (!ApiFiles.ContainsKey(file))
            {
                // Adding one second here, as in SetLastFileTimestamp, keeps the recorded time from
                // falling below dt after the whole-second XML format drops the fraction.
                ApiFiles[file] = FileInfo.Create(file, dt.AddSeconds(1));
            }
            else
            {
                ApiFiles[file].LastUpdated = dt.AddSeconds(1);
            }

            // The whole list is re-serialized to the model property on every add; the model still
            // has to be saved for the change to persist.
            Model.SetPropertyValue(APIFILES_PROPERTY_NAME, FileInfoToXml(ApiFiles.Values));
        }

        private static string FileInfoToXml(ICollection<FileInfo> list)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(sw))
                {
                    xmlTextWriter.WriteStartElement("FilesInfo");
                    foreach (FileInfo file in list)
                    {
                        xmlTextWriter.WriteStartElement("File");
                        xmlTextWriter.WriteAttributeString("name", file.Name);
                        // MinValue means no known time, so the date attribute is omitted, and the
                        // file reads back with MinValue.
                        if (file.LastUpdated != DateTime.MinValue)
                        {
                            xmlTextWriter.WriteAttributeString("date", file.LastUpdated.ToUniversalTime().ToString(new DateTimeFormatInfo().UniversalSortableDateTimePattern, DateTimeFormatInfo.InvariantInfo));
                        }
                        xmlTextWriter.WriteEndElement();
                    }
                    xmlTextWriter.WriteEndElement();
                }
                return sw.ToString();
            }
        }

        /// <summary>
        /// Name and last-update time of one tracked file, built only through Create.
        /// </summary>
        private class FileInfo
        {
            public string Name { get; set; }
            public DateTime LastUpdated { get; set; }

            private FileInfo()
            {
            }

            public static FileInfo Create(string fileName)
            {
                return Create(fileName, DateTime.MinValue);
            }

            public static FileInfo Create(string fileName, DateTime fileLastUpdated)
            {
                return new FileInfo { Name = fileName, LastUpdated = fileLastUpdated };
            }
        }

        private void LoadFileInfoFromXml(IDictionary<string, FileInfo> apiFiles, string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            // Each File element under the FilesInfo root becomes an entry keyed by its name as
            // written; a later element with the same name replaces an earlier one.
            foreach (XPathNavigator nav in doc.CreateNavigator().Select("FilesInfo/File"))
            {
                string fileName = nav.GetAttribute("name", "");
                string fileDate = nav.GetAttribute("date", "");
                DateTime parsedDate;
                // A missing or unparsable date gives an entry with DateTime.MinValue.
                if (!string.IsNullOrEmpty(fileDate) && DateTime.TryParse(fileDate, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out parsedDate))
                {
                    apiFiles[fileName] = FileInfo.Create(fileName, parsedDate);
                }
                else
                {
                    apiFiles[fileName] = FileInfo.Create(fileName);
                }
            }
        }
    }
}
