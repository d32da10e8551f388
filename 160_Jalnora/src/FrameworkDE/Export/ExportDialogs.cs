/*
 * Shows the save dialog used for exports and supplies the extension and filter helpers it relies
 * on. FileFilter builds a three-entry filter for xpz, xml and all files. ShowExportAsDialog
 * applies that filter and remembers the folder of the last accepted file as the starting folder
 * for the next call.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.FileSystem;
using System.IO;

namespace Jalnora.FrameworkDE.Export
{
    public static class ExportDialogs
    {
        public const string XpzExtension = "xpz";
        public const string XmlExtension = "xml";
        public const string DefaultExtension = XpzExtension;

        public const string WildcardPrefix = "*.";

        public const string XpzFilter = WildcardPrefix + XpzExtension;
        public const string XmlFilter = WildcardPrefix + XmlExtension;

        static string m_fileFilter;
        public static string FileFilter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Built on first read and then cached. Each entry is "description
                // (pattern)|pattern"; for example, the first is the xpz description followed by "
                // (*.xpz)|*.xpz".
                if (m_fileFilter == null)
                {
                    m_fileFilter = string.Concat(Messages.XpzFilesFilterDescription, " (", XpzFilter, ")", "|",
                        XpzFilter + "|" +
                        Messages.XmlFilesFilterDescription, " (", XmlFilter, ")", "|",
                        XmlFilter + "|" +
                        Resources.Messages.AllFilesFilterDescription, " (", GxFilter.AllFiles, ")", "|",
                        GxFilter.AllFiles);
                }

                return m_fileFilter;
            }
        }

        /// <summary>
        /// Strips the leading dot and compares case-insensitively, so "a.XPZ" matches while "a.xml"
        /// or a name with no extension does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsXpzPath(string filePath)
        {
            return string.Compare(DefaultExtension, Path.GetExtension(filePath).TrimStart('.'), StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Null until the first accepted dialog, and shared by every later call.
        /// </summary>
        static string m_defaultDirectory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowExportAsDialog(out string filePath, bool overwritePrompt = true)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = DefaultExtension;
            // A name typed without an extension can get one appended, with xpz as the default.
            dlg.AddExtension = true;
            dlg.OverwritePrompt = overwritePrompt;
            dlg.Title = Messages.ExportWindowTitle;
            dlg.Filter = ExportDialogs.FileFilter;

            dlg.InitialDirectory = m_defaultDirectory;

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Saved only on OK, so a cancelled dialog keeps the previous starting folder.
                m_defaultDirectory = Path.GetDirectoryName(dlg.FileName);
                filePath = dlg.FileName;
                return true;
            }

            // The out parameter must be assigned on every path, so cancel yields null.
            filePath = null;
            return false;
        }
    }
}
