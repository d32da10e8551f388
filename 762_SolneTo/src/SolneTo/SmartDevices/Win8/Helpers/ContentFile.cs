/*
 * Records a file's path relative to a base folder.
 */
using System;
using System.IO;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class ContentFile
    {
        #region Public Properties

        public string RelativePath { get; set; }

        #endregion

        #region Static Methods

        public static ContentFile FromFileInfo(FileInfo info, string basePath)
        {
            // Replace removes every occurrence of basePath, not only a leading one, and is
            // case-sensitive. For example, C:\out\a.js with base C:\out gives \a.js, keeping the
            // separator.
            return new ContentFile
            {
                RelativePath = info.FullName.Replace(basePath, "")
            };
        }

        #endregion
    }
}
