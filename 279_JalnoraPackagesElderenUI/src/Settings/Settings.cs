/*
 * Reads and writes per-user settings for the default knowledge base directory, the export
 * directory and the import file path. Each getter falls back to a computed value when no setting
 * is stored, and that fallback is not written back. Kb_DefaultDirectory caches its value in a
 * static field, whereas the export and import getters read the setting on every call.
 */
using System.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Packages.Elderen.UI.Settings
{
    internal class IO
    {
        private const string KB_DEFAULT_DIRECTORY = "DefaultDirectoryForCreate";
        private static string m_DefaultDirectory;
        private const string XPZ_EXPORT_DIRECTORY = "DefaultDirectoryForExport";
        private const string XPZ_IMPORT_FILE_PATH = "DefaultFilePathForImport";

        public static string Kb_DefaultDirectory
        {
            get
            {
                // After the first read the cached field is used; when no setting is stored, the
                // directory is KnowledgeBases under the common application data path.
                if (m_DefaultDirectory == null && !ConfigurationHelper.TryGetUserSetting(KB_DEFAULT_DIRECTORY, out m_DefaultDirectory))
                    m_DefaultDirectory = Path.Combine(PathHelper.CommonAppDataPath, "KnowledgeBases");

                return m_DefaultDirectory;
            }
            set
            {
                m_DefaultDirectory = value;
                ConfigurationHelper.SetUserSetting(KB_DEFAULT_DIRECTORY, value);
            }
        }

        public static string ExportDefaultDirectory
        {
            get
            {
                if (!ConfigurationHelper.TryGetUserSetting(XPZ_EXPORT_DIRECTORY, out string strResult))
                {
                    strResult = UIServices.KB.CurrentKB.Location;
                }
                return strResult;
            }
            set
            {
                // Choosing the current knowledge base location removes the stored setting, so the
                // getter then follows whatever knowledge base is current.
                if (value.CompareTo(UIServices.KB.CurrentKB.Location) == 0)
                {
                    ConfigurationHelper.RemoveUserSetting(XPZ_EXPORT_DIRECTORY);
                }
                else
                {
                    ConfigurationHelper.SetUserSetting(XPZ_EXPORT_DIRECTORY, value);
                }
            }
        }

        public static string ImportFilePath
        {
            get
            {
                if (!ConfigurationHelper.TryGetUserSetting(XPZ_IMPORT_FILE_PATH, out string strResult))
                {
                    // For example, an export directory of C:\KBs\Sales yields C:\KBs\Sales\ on
                    // Windows.
                    strResult = ExportDefaultDirectory + Path.DirectorySeparatorChar;
                }
                return strResult;
            }
            set
            {
                ConfigurationHelper.SetUserSetting(XPZ_IMPORT_FILE_PATH, value);
            }
        }
    }

    internal class KMW
    {
        public const string OUTPUT = "Import/Export";
    }



}
