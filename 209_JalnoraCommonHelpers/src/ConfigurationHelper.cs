/*
 * Reads and writes string settings grouped into named sections. User values are kept in
 * Environment.config under PathHelper.UserAppDataPath, with the application's own config file as
 * the fallback. Writes go through GetConfig, save the file, update an in-memory cache and notify
 * registered listeners. Reads check the cache, then an in-process "DAEMON" bag, then the user
 * file, then the application config, and cache what they find, including misses. Every cache
 * access and file write happens under a lock on m_Cache. Typed overloads convert ints and bools to
 * and from text, and the window helpers store form position, control size and ListView column
 * widths as ints passed through ScreenDPI.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers
{
        using Configuration = System.Configuration.Configuration;

        public class ConfigurationHelper
        {
            /// <summary>
            /// Configuration section whose only property is an unnamed default
            /// KeyValueConfigurationCollection, so its entries are add elements placed directly
            /// inside the section element, e.g. &lt;general&gt;&lt;add key="..."
            /// value="..."/&gt;&lt;/general&gt;.
            /// </summary>
            public class GeneralSection : ConfigurationSection
            {
                public GeneralSection()
                    : base()
                {
                    // Builds the shared property bag before any instance reads Settings, because
                    // the Settings indexer needs s_propSettings to be non-null.
                    EnsureStaticPropertyBag();
                }

                [ConfigurationProperty("", IsDefaultCollection = true)]
                public KeyValueConfigurationCollection Settings
                {
                    get { return (KeyValueConfigurationCollection)base[s_propSettings]; }
                }

                /// <summary>
                /// Shared by all instances and created once; s_propSettings is the key the Settings
                /// indexer reads through.
                /// </summary>
                static ConfigurationProperty s_propSettings;
                static ConfigurationPropertyCollection s_properties;

                static ConfigurationPropertyCollection EnsureStaticPropertyBag()
                {
                    // Creates the bag lazily on first use. Both the constructor and the Properties
                    // override come through here, so whichever runs first sets it up.
                    if (s_properties == null)
                    {
                        s_propSettings = new ConfigurationProperty(null, typeof(KeyValueConfigurationCollection), null,
                            ConfigurationPropertyOptions.IsDefaultCollection);

                        s_properties = new ConfigurationPropertyCollection();
                        s_properties.Add(s_propSettings);
                    }

                    return s_properties;
                }

                /// <summary>
                /// The configuration system takes the section's schema from here, so this one
                /// default collection is all the section can hold.
                /// </summary>
                protected override ConfigurationPropertyCollection Properties
                {
                    get { return EnsureStaticPropertyBag(); }
                }
            }

            /// <summary>
            /// Section used by every overload that takes no sectionName.
            /// </summary>
            private const string DEFAULT_SECTION = "general";

            /// <summary>
            /// Opens the per-user config file afresh on each call and returns its named section.
            /// When the section is absent, an empty one is created and registered in memory only;
            /// it reaches disk only if the caller then calls config.Save(). When the file cannot be
            /// parsed, it returns false with both outs null.
            /// </summary>
            private static bool GetConfig(string sectionName, out Configuration config, out GeneralSection section)
            {
                config = null;
                section = null;

                ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
                configFile.ExeConfigFilename = Path.Combine(PathHelper.UserAppDataPath, "Environment.config");

                try
                {
                    config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                    section = config.GetSection(sectionName) as GeneralSection;

                    if (section == null)
                    {
                        section = new GeneralSection();
                        config.Sections.Add(sectionName, section);
                    }

                    return true;
                }
                catch (ConfigurationException e)
                {
                    // A file that fails to parse is renamed to Environment.config.old so the next
                    // call starts from an empty file. If the rename itself fails, for example
                    // because a .old file already exists, the error is swallowed and the file
                    // stays in place.
                    try
                    {
                        if (File.Exists(configFile.ExeConfigFilename))
                        {
                            File.Move(configFile.ExeConfigFilename, configFile.ExeConfigFilename + ".old");
                        }
                    }
                    catch
                    {
                    }

                    // Only ConfigurationException is handled here; any other exception from
                    // opening the file propagates to the caller.
                    ExceptionManager.LogException(e);
                    return false;
                }
            }

            /// <summary>
            /// Notified after every successful write. The list keeps duplicates, so a listener
            /// added twice is called twice.
            /// </summary>
            private static readonly List<IConfigurationChangeListener> m_Listeners = new List<IConfigurationChangeListener>();

            public static void AddListener(IConfigurationChangeListener listener)
            {
                m_Listeners.Add(listener);
            }

            /// <summary>
            /// Ints and bools are stored as their ToString text, bools as "True" or "False", which
            /// the typed getters parse back.
            /// </summary>
            public static void SetUserSetting(string name, int value)
            {
                SetUserSetting(name, value.ToString());
            }

            public static void SetUserSetting(string name, bool value)
            {
                SetUserSetting(name, value.ToString());
            }

            public static void SetUserSetting(string name, string value)
            {
                SetUserSetting(DEFAULT_SECTION, name, value);
            }

            public static void SetUserSetting(string sectionName, string name, bool value)
            {
                SetUserSetting(sectionName, name, value.ToString());
            }

            public static void SetUserSetting(string sectionName, string name, int value)
            {
                SetUserSetting(sectionName, name, value.ToString());
            }

            /// <summary>
            /// The lock on m_Cache serialises this write with all reads, removals and other writes,
            /// so the file, the cache and listener calls stay in step. If GetConfig fails, nothing
            /// is saved, the cache keeps its old entry and no listener is called.
            /// </summary>
            public static void SetUserSetting(string sectionName, string name, string value)
            {
                lock (m_Cache) //Thread-safe
                {
                    Configuration config;
                    GeneralSection section;

                    if (GetConfig(sectionName, out config, out section))
                    {
                        // The indexer returns null for a missing key, so a new key is added and an
                        // existing entry has its Value replaced in place.
                        if (section.Settings[name] == null)
                            section.Settings.Add(name, value);
                        else
                            section.Settings[name].Value = value; //We must be sure the value is properly saved

                        // Saving happens before the cache update, so a save that throws leaves the
                        // cache unchanged. Listeners run last, still inside the lock, and receive
                        // the exact string stored.
                        config.Save();

                        SetCache(sectionName, name, value);

                        m_Listeners.ForEach(listener => listener.OnConfigChanged(sectionName, name, value));
                    }
                }
            }

            /// <summary>
            /// Uses the default section. The default is formatted to text and passed as the
            /// fallback, and the result is parsed back. A stored value that does not parse, such as
            /// "abc", makes int.Parse throw, and the default is returned.
            /// </summary>
            public static int GetUserSetting(string name, int defaultValue)
            {
                try
                {
                    return int.Parse(GetUserSetting(name, defaultValue.ToString()));
                }
                catch
                {
                    return defaultValue;
                }
            }

            /// <summary>
            /// Same pattern as the int overload. bool.Parse accepts "true" or "false" in any letter
            /// case, and anything else falls back to the default.
            /// </summary>
            public static bool GetUserSetting(string name, bool defaultValue)
            {
                try
                {
                    return bool.Parse(GetUserSetting(name, defaultValue.ToString()));
                }
                catch
                {
                    return defaultValue;
                }
            }

            /// <summary>
            /// The typed form of the two above, for any type the stored text converts to.
            /// </summary>
            public static T GetUserSetting<T>(string name, T defaultValue)
            {
                try
                {
                    // System.Convert is named in full because Jalnora.Common.Helpers has its own
                    // Convert class, which would otherwise be chosen. ChangeType uses the current
                    // culture, and any conversion failure returns the default.
                    return (T)System.Convert.ChangeType(GetUserSetting(name, System.Convert.ToString(defaultValue)), typeof(T));
                }
                catch
                {
                    return defaultValue;
                }
            }

            /// <summary>
            /// Returns the default whenever the lookup reports false; the found value is returned
            /// as stored, without trimming.
            /// </summary>
            public static string GetUserSetting(string name, string defaultValue)
            {
                string value;
                return TryGetUserSetting(DEFAULT_SECTION, name, out value) ? value : defaultValue;
            }

            /// <summary>
            /// Unlike the default-section int overload, this one uses the parsing
            /// TryGetUserSetting, so an unparsable value yields the default without any exception
            /// being raised.
            /// </summary>
            public static int GetUserSetting(string sectionName, string name, int defaultValue)
            {
                int value;
                return TryGetUserSetting(sectionName, name, out value) ? value : defaultValue;
            }

            public static bool GetUserSetting(string sectionName, string name, bool defaultValue)
            {
                bool value;
                return TryGetUserSetting(sectionName, name, out value) ? value : defaultValue;
            }

            public static string GetUserSetting(string sectionName, string name, string defaultValue)
            {
                string value;
                return TryGetUserSetting(sectionName, name, out value) ? value : defaultValue;
            }

            public static bool TryGetUserSetting(string name, out string value)
            {
                return TryGetUserSetting(DEFAULT_SECTION, name, out value);
            }

            /// <summary>
            /// Reports false with value 0 both when the key is missing and when its text is not an
            /// int, e.g. "12px".
            /// </summary>
            public static bool TryGetUserSetting(string sectionName, string name, out int value)
            {
                string val;

                if (TryGetUserSetting(sectionName, name, out val))
                {
                    if (int.TryParse(val, out value))
                        return true;
                }
                value = 0;
                return false;
            }

            /// <summary>
            /// Same as the int form, with false as the out value on any failure.
            /// </summary>
            public static bool TryGetUserSetting(string sectionName, string name, out bool value)
            {
                string val;
                if (TryGetUserSetting(sectionName, name, out val))
                {
                    if (bool.TryParse(val, out value))
                        return true;
                }
                value = false;
                return false;
            }

            /// <summary>
            /// Looks a key up in a fixed order and stops at the first hit: the cache, the
            /// in-process "DAEMON" bag, the user file, then the application config. Hits from
            /// either file are cached, and a complete miss is cached as null. Later calls then
            /// answer from memory without reopening either file until a write or removal replaces
            /// that entry.
            /// </summary>
            public static bool TryGetUserSetting(string sectionName, string name, out string value)
            {
                lock (m_Cache) //Thread-safe
                {
                    if (TryGetCache(sectionName, name, out value))
                    {
                        // A cached null is a remembered miss; it reports false with an empty
                        // string rather than null.
                        if (value == null)
                        {
                            value = string.Empty;
                            return false;
                        }
                        else
                            return true;
                    }

                    object daemonValue;
                    // The DAEMON bag is keyed by name only, so its value applies to every section.
                    // It is consulted after the cache, so an entry already cached for this section
                    // takes precedence. Its value is returned without being cached, so later
                    // changes to the bag show through while the key has no cache entry.
                    Dictionary<string, object> bag = Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("DAEMON");
                    if (bag.TryGetValue(name, out daemonValue) && daemonValue != null)
                    {
                        // Daemon setting is defined
                        value = daemonValue.ToString();
                        return true;
                    }

                    Configuration config;
                    GeneralSection section;

                    if (GetConfig(sectionName, out config, out section))
                    {
                        if ((section.Settings[name] != null))
                        {
                            value = section.Settings[name].Value;

                            // An empty value in the user file counts as absent and falls through
                            // to the application config, as does a failed GetConfig.
                            if (!string.IsNullOrEmpty(value))
                            {
                                SetCache(sectionName, name, value);
                                return true;
                            }
                        }
                    }

                    if (GetValueFromAppConfig(sectionName, name, out value))
                    {
                        SetCache(sectionName, name, value);
                        return true;
                    }

                    value = string.Empty;

                    // Because the miss is cached as null, a key added later to either config file
                    // is not seen by this process until SetUserSetting writes that key.
                    SetCache(sectionName, name, null);
                    return false;
                }
            }

            internal static bool GetValueFromAppConfig(string name, out string value)
            {
                return GetValueFromAppConfig(DEFAULT_SECTION, name, out value);
            }

            /// <summary>
            /// Reads the application's config file from PathHelper.StartupPath through
            /// FileConfigurationSource: first the named GeneralSection, then appSettings if that
            /// gave nothing. Returns true only for a non-empty value. On false, value may be null
            /// or empty, and a missing file returns false straight away.
            /// </summary>
            internal static bool GetValueFromAppConfig(string sectionName, string name, out string value)
            {
                value = null;

                String fileName = Path.Combine(PathHelper.StartupPath, ProductVersionHelper.Info.ConfigFileName);
                if (File.Exists(fileName))
                {
                    FileConfigurationSource exeConfig = new FileConfigurationSource(fileName);

                    // ArgumentException from the section read is ignored without logging, and any
                    // other failure is logged; in either case the appSettings fallback still runs.
                    try
                    {
                        GeneralSection section = exeConfig.GetSection(sectionName) as GeneralSection;
                        if ((section != null) && (section.Settings[name] != null))
                        {
                            value = section.Settings[name].Value;
                        }
                    }
                    catch (ArgumentException) { }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }

                    if (string.IsNullOrEmpty(value))
                    {
                        // The appSettings fallback runs only when the named section produced no
                        // non-empty value, so a section entry wins over an appSettings entry with
                        // the same key.
                        AppSettingsSection appSettings = GetAppSettings(exeConfig);
                        try
                        {
                            if (appSettings?.Settings[name] != null)
                            {
                                value = appSettings.Settings[name].Value;
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.LogException(ex);
                        }
                    }
                }

                return !string.IsNullOrEmpty(value);
            }


            /// <summary>
            /// Opens a new FileConfigurationSource on every read. Returns null when the application
            /// config file does not exist or has no AppSettingsSection under "appSettings".
            /// </summary>
            public static AppSettingsSection AppSettings
            {
                get
                {
                    string fileName = Path.Combine(PathHelper.StartupPath, ProductVersionHelper.Info.ConfigFileName);
                    if (File.Exists(fileName))
                    {
                        return GetAppSettings(new FileConfigurationSource(fileName));
                    }
                    return null;
                }
            }

            private static AppSettingsSection GetAppSettings(FileConfigurationSource exeConfig)
            {
                return exeConfig.GetSection("appSettings") as AppSettingsSection;
            }

            public static bool IsValueDefined(string name, string value)
            {
                return IsValueDefined(DEFAULT_SECTION, name, value);
            }

            /// <summary>
            /// Returns false without comparing when the setting cannot be found through
            /// TryGetUserSetting.
            /// </summary>
            public static bool IsValueDefined(string sectionName, string name, string value)
            {
                string valueToCheck;
                if (TryGetUserSetting(sectionName, name, out valueToCheck))
                {
                    try
                    {
                        return !(string.Compare(valueToCheck, value, StringComparison.InvariantCultureIgnoreCase) == 0);
                    }
                    catch (Exception ex)
                    {
                        // A comparison failure is logged with both values, the section and the
                        // key, and the method then returns false.
                        ExceptionManager.LogException("Cannot compare CURRENT VALUE:" + value + " with USER'S CONFIGURATION:" + valueToCheck + " (from SECTION:" + sectionName + ", KEY:" + name + ")", ex);
                    }
                }

                return false;
            }

            /// <summary>
            /// Only this default-section form is public; the section-aware overload is private.
            /// </summary>
            public static void RemoveUserSetting(string name)
            {
                RemoveUserSetting(DEFAULT_SECTION, name);
            }

            /// <summary>
            /// Removes the key from the user file and from the cache together, under the cache
            /// lock. When the file has no such key, nothing changes, so a value from the
            /// application config or the DAEMON bag, or a cached miss, stays as it is.
            /// </summary>
            private static void RemoveUserSetting(string sectionName, string name)
            {
                lock (m_Cache) //Thread-safe
                {
                    Configuration config;
                    GeneralSection section;

                    if (GetConfig(sectionName, out config, out section) && (section.Settings[name] != null))
                    {
                        section.Settings.Remove(name);
                        config.Save();

                        RemoveCache(sectionName, name);
                    }
                }
            }

            /// <summary>
            /// Two-level cache keyed first by section name, then by key, shared by every method
            /// here; it is also the object all of them lock on. A null value records a key that was
            /// looked up and not found. Keys compare case-sensitively with the default string
            /// comparer.
            /// </summary>
            private static readonly IDictionary<string, IDictionary<string, string>> m_Cache = new Dictionary<string, IDictionary<string, string>>();

            /// <summary>
            /// Returns true for a cached null as well, so callers must check the value to tell a
            /// remembered miss from a hit. It takes no lock itself; every caller already holds the
            /// lock on m_Cache.
            /// </summary>
            private static bool TryGetCache(string sectionName, string name, out string value)
            {
                IDictionary<string, string> section;

                if (m_Cache.TryGetValue(sectionName, out section))
                    return section.TryGetValue(name, out value);
                else
                {
                    value = null;
                    return false;
                }
            }

            /// <summary>
            /// Creates the section dictionary on first use and overwrites any existing entry,
            /// including a cached null.
            /// </summary>
            private static void SetCache(string sectionName, string name, string value)
            {
                IDictionary<string, string> section;

                if (!m_Cache.TryGetValue(sectionName, out section))
                {
                    section = new Dictionary<string, string>();
                    m_Cache[sectionName] = section;
                }

                section[name] = value;
            }

            /// <summary>
            /// Drops the section dictionary once its last key is removed, so empty sections do not
            /// remain in the cache.
            /// </summary>
            private static void RemoveCache(string sectionName, string name)
            {
                IDictionary<string, string> section;

                if (m_Cache.TryGetValue(sectionName, out section))
                {
                    section.Remove(name);

                    if (section.Count == 0)
                        m_Cache.Remove(sectionName);
                }
            }

            /// <summary>
            /// Stores X and Y, then Width and Height, as four separate writes; each one saves the
            /// file and notifies listeners on its own.
            /// </summary>
            public static void SetUserSettingPosition(string sectionName, Form form)
            {
                SetUserSetting(sectionName, "X", ScreenDPI.NormalizeWidth(form.Left));
                SetUserSetting(sectionName, "Y", ScreenDPI.NormalizeHeight(form.Top));
                SetUserSettingSize(sectionName, form);
            }

            public static void SetUserSettingSize(string sectionName, Control control)
            {
                SetUserSetting(sectionName, "Width", ScreenDPI.NormalizeWidth(control.Width));
                SetUserSetting(sectionName, "Height", ScreenDPI.NormalizeHeight(control.Height));
            }

            /// <summary>
            /// Resizes only when both Width and Height are stored and parse as ints; otherwise the
            /// control keeps its current size.
            /// </summary>
            public static void GetUserSettingSize(string sectionName, Control control)
            {
                int width;
                int height;
                if (TryGetUserSetting(sectionName, "Width", out width)
                    && TryGetUserSetting(sectionName, "Height", out height))
                {
                    control.Size = new Size(ScreenDPI.ScaleWidth(width), ScreenDPI.ScaleHeight(height));
                }
            }

            /// <summary>
            /// Restores the size before the location, so the off-screen check below uses the
            /// restored bounds. With both X and Y stored, the form is placed manually; with either
            /// one missing, it is set to center on its parent.
            /// </summary>
            public static void GetUserSettingPosition(string sectionName, Form form)
            {
                GetUserSettingSize(sectionName, form);

                int x;
                int y;
                if (TryGetUserSetting(sectionName, "X", out x)
                    && TryGetUserSetting(sectionName, "Y", out y))
                {
                    form.Location = new Point(ScreenDPI.ScaleWidth(x), ScreenDPI.ScaleHeight(y));
                    form.StartPosition = FormStartPosition.Manual;
                }
                else
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                }

                // Runs in both cases above. If the form's bounds touch no screen, its size is
                // clamped to the working area of the screen from Screen.FromHandle and it is
                // centered there. E.g. a 2000x600 form on a 1920x1040 working area at (0, 0)
                // becomes 1920x600 at (0, 220). Reading form.Handle creates the window handle if
                // it does not exist yet.
                if (!Screen.AllScreens.Any(scr => scr.Bounds.IntersectsWith(form.Bounds)))
                {
                    Screen scr = Screen.FromHandle(form.Handle);
                    if (form.Width > scr.WorkingArea.Width)
                    {
                        form.Width = scr.WorkingArea.Width;
                    }
                    if (form.Height > scr.WorkingArea.Height)
                    {
                        form.Height = scr.WorkingArea.Height;
                    }
                    form.Location = new Point(scr.WorkingArea.X + (scr.WorkingArea.Width - form.Width) / 2,
                                              scr.WorkingArea.Y + (scr.WorkingArea.Height - form.Height) / 2);
                }
            }

            /// <summary>
            /// Saves each column's width under "Column" plus its index, e.g. "Column0" and
            /// "Column1". Keys follow column position, not header text, so inserting or reordering
            /// columns changes which width applies to which column.
            /// </summary>
            public static void SetUserSettingListView(string sectionName, ListView listView)
            {
                foreach (ColumnHeader column in listView.Columns)
                {
                    SetUserSetting(sectionName, "Column" + column.Index.ToString(), ScreenDPI.NormalizeWidth(column.Width));
                }
            }

            /// <summary>
            /// Columns without a stored integer width keep their current width, and stored keys
            /// beyond the column count are ignored.
            /// </summary>
            public static void GetUserSettingListView(string sectionName, ListView listView)
            {
                foreach (ColumnHeader column in listView.Columns)
                {
                    int width;
                    if (TryGetUserSetting(sectionName, "Column" + column.Index.ToString(), out width))
                    {
                        column.Width = ScreenDPI.ScaleWidth(width);
                    }
                }
            }
        }
}
