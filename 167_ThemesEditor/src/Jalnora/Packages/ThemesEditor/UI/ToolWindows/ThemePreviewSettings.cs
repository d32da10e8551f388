/*
 * XML-serializable settings that hold a list of custom preview views. Each view is stored only by
 * its file name. The display name is taken from that file name and is not written to the XML.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml.Serialization;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    [Serializable]
    public class ThemePreviewSettings
    {
        private List<ThemePreviewCustomView> m_CustomViews;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ThemePreviewSettings()
        {
        }

        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public List<ThemePreviewCustomView> CustomViews
        {
            get
            {
                // Created on first read, so the getter never returns null, even after null is
                // assigned, and a deserializer can add items to it.
                if (m_CustomViews == null)
                {
                    m_CustomViews = new List<ThemePreviewCustomView>();
                }

                return m_CustomViews;
            }
            set
            {
                m_CustomViews = value;
            }
        }
    }

    [Serializable]
    public class ThemePreviewCustomView
    {
        private string m_FileName;
        private string m_Name;

        /// <summary>
        /// Parameterless constructor, needed by XmlSerializer to create the object before it fills
        /// in FileName.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ThemePreviewCustomView()
        {
        }

        public ThemePreviewCustomView(string fileName)
        {
            FileName = fileName;
            // For "views/Login.html" the name becomes "Login"; a null file name gives a null name.
            Name = Path.GetFileNameWithoutExtension(fileName);
        }

        /// <summary>
        /// Not serialized, and only the file-name constructor sets it; assigning FileName through
        /// its setter leaves Name unchanged.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get
            {
                return m_Name;
            }

            private set
            {
                m_Name = value;
            }
        }

        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }
    }
}
