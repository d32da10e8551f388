/*
 * Holds the settings of an export action (output location, file extension, template, start row and
 * column, a visibility switch and how enumerated domains are written) on top of the action
 * settings inherited from SettingsActionElement. Each setting is paired with a default flag.
 * Initialize sets the flag to true, a setter clears it, and LoadFrom copies it from a
 * PatternInstanceElement of type ExportAction. SaveTo writes the extension properties and then
 * only the settings whose flag is false, so values left at their Initialize defaults are not
 * stored on the element. Clone copies the inherited and own settings into a fresh instance, and
 * GetElement ends path lookups here because this element has no children.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWith
{
    public class SettingsExportActionElement : SettingsActionElement, IWorkWithSettingsElement
    {
        #region Private data
        /// <summary>
        /// Every m_X value below has an m_IsXDefault partner. SaveTo stores the value only when
        /// that partner is false and the value is not null.
        /// </summary>
        private string m_BaseLocation;
        private bool m_IsBaseLocationDefault;
        private string m_FileExtension;
        private bool m_IsFileExtensionDefault;
        private string m_Template;
        private bool m_IsTemplateDefault;
        /// <summary>
        /// Start row and column are held as text with default "1". Nothing here parses them, so any
        /// string is stored and saved as given.
        /// </summary>
        private string m_StartRow;
        private bool m_IsStartRowDefault;
        private string m_StartColumn;
        private bool m_IsStartColumnDefault;
        private bool m_OnlyVisible;
        private bool m_IsOnlyVisibleDefault;
        /// <summary>
        /// The default "Description" matches EnumeratedDomainsValue.Description, but the setter
        /// does not check assigned values against those constants.
        /// </summary>
        private string m_EnumeratedDomains;
        private bool m_IsEnumeratedDomainsDefault;
        #endregion
        #region Constructor

        public SettingsExportActionElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the base part first and then this class's defaults. LoadFrom also calls this, so
        /// a reload starts from defaults rather than from earlier state.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            m_BaseLocation = "";
            m_IsBaseLocationDefault = true;
            m_FileExtension = "xlsx";
            m_IsFileExtensionDefault = true;
            m_Template = "";
            m_IsTemplateDefault = true;
            m_StartRow = "1";
            m_IsStartRowDefault = true;
            m_StartColumn = "1";
            m_IsStartColumnDefault = true;
            m_OnlyVisible = true;
            m_IsOnlyVisibleDefault = true;
            m_EnumeratedDomains = "Description";
            m_IsEnumeratedDomainsDefault = true;
        }

        #endregion



        #region Element public properties

        public string BaseLocation
        {
            get { return m_BaseLocation; }
            // The flag is cleared even when the value does not change. For example, assigning ""
            // keeps BaseLocation at "" but makes SaveTo write it.
            set
            {
                m_BaseLocation = value;
                m_IsBaseLocationDefault = false;
            }
        }

        public string FileExtension
        {
            get { return m_FileExtension; }
            set
            {
                m_FileExtension = value;
                m_IsFileExtensionDefault = false;
            }
        }

        public string Template
        {
            get { return m_Template; }
            set
            {
                m_Template = value;
                m_IsTemplateDefault = false;
            }
        }

        public string StartRow
        {
            get { return m_StartRow; }
            set
            {
                m_StartRow = value;
                m_IsStartRowDefault = false;
            }
        }

        public string StartColumn
        {
            get { return m_StartColumn; }
            set
            {
                m_StartColumn = value;
                m_IsStartColumnDefault = false;
            }
        }

        public bool OnlyVisible
        {
            get { return m_OnlyVisible; }
            set
            {
                m_OnlyVisible = value;
                m_IsOnlyVisibleDefault = false;
            }
        }

        public string EnumeratedDomains
        {
            get { return m_EnumeratedDomains; }
            set
            {
                m_EnumeratedDomains = value;
                m_IsEnumeratedDomainsDefault = false;
            }
        }          
        #endregion

        #region Serialization methods

        internal override void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "ExportAction")
            {
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "ExportAction"));
            }

            // Resetting before base.LoadFrom and the reads below means no value from a previous
            // load survives into this one.
            Initialize();

            base.LoadFrom(element);
            
            m_ElementName = element.Name;
            m_BaseLocation = element.Attributes.GetPropertyValue<string>("BaseLocation");
            m_IsBaseLocationDefault = element.Attributes.IsPropertyDefault("BaseLocation");
            m_FileExtension = element.Attributes.GetPropertyValue<string>("FileExtension");
            m_IsFileExtensionDefault = element.Attributes.IsPropertyDefault("FileExtension");
            m_Template = element.Attributes.GetPropertyValue<string>("Template");
            m_IsTemplateDefault = element.Attributes.IsPropertyDefault("Template");
            m_StartRow = element.Attributes.GetPropertyValue<string>("StartRow");
            m_IsStartRowDefault = element.Attributes.IsPropertyDefault("StartRow");
            m_StartColumn = element.Attributes.GetPropertyValue<string>("StartColumn");
            m_IsStartColumnDefault = element.Attributes.IsPropertyDefault("StartColumn");
            // OnlyVisible is read as a bool, unlike the other settings, which are read as strings.
            m_OnlyVisible = element.Attributes.GetPropertyValue<bool>("OnlyVisible");
            m_IsOnlyVisibleDefault = element.Attributes.IsPropertyDefault("OnlyVisible");
            m_EnumeratedDomains = element.Attributes.GetPropertyValue<string>("EnumeratedDomains");
            m_IsEnumeratedDomainsDefault = element.Attributes.IsPropertyDefault("EnumeratedDomains");
        }

        /// <summary>
        /// Clears the target with element.Initialize and lets the base class write its part. It
        /// then writes the extension properties and this class's non-default settings while the
        /// serializing marker is set.
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "ExportAction")
            { 
                throw new PatternInstanceException(String.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "ExportAction"));
            }
            element.Initialize();
            base.SaveTo(element);
            // The marker is set after the base class has written its part and is reset at the end
            // of this method.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extension properties are passed with a default flag of false, so every non-null one
            // is written. A named setting written afterwards under the same key overwrites it.
            foreach (KeyValuePair<string, object> p in m_XProperties)
            {
                SaveAttribute(element, p.Key, p.Value, false);
            }

            SaveAttribute(element, "BaseLocation", m_BaseLocation, m_IsBaseLocationDefault);
            SaveAttribute(element, "FileExtension", m_FileExtension, m_IsFileExtensionDefault);
            SaveAttribute(element, "Template", m_Template, m_IsTemplateDefault);
            SaveAttribute(element, "StartRow", m_StartRow, m_IsStartRowDefault);
            SaveAttribute(element, "StartColumn", m_StartColumn, m_IsStartColumnDefault);
            SaveAttribute(element, "OnlyVisible", m_OnlyVisible, m_IsOnlyVisibleDefault);
            SaveAttribute(element, "EnumeratedDomains", m_EnumeratedDomains, m_IsEnumeratedDomainsDefault);

            // InternalPath is refreshed from the element after writing, so it reflects the element
            // this instance was last saved to.
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Skips a value that is still default or is null. For example, Template left at "" with
        /// its flag true is skipped, and Template set to null through the setter is also skipped
        /// even though its flag is false.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName,
            object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue!=null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// The object initializer goes through the setters, so every copied setting ends up flagged
        /// non-default in the clone. Saving the clone therefore writes all of them, including
        /// values equal to their defaults. The element name, internal path and extension properties
        /// are not among the copied members.
        /// </summary>
        public SettingsExportActionElement Clone()
        {
            return new SettingsExportActionElement()
            {
                Caption = this.Caption,

                Tooltip = this.Tooltip,

                DefaultMode = this.DefaultMode,

                DefaultCondition = this.DefaultCondition,

                Image = this.Image,

                DisabledImage = this.DisabledImage,

                DisabledClassReference = this.DisabledClassReference,

                ButtonClassReference = this.ButtonClassReference,

                InGridClassReference = this.InGridClassReference,

                BaseLocation = this.BaseLocation,

                FileExtension = this.FileExtension,

                Template = this.Template,

                StartRow = this.StartRow,

                StartColumn = this.StartColumn,

                OnlyVisible = this.OnlyVisible,

                EnumeratedDomains = this.EnumeratedDomains,

            };
        }

        IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
        {
            return Clone();
        }

        #endregion

        /// <summary>
        /// An empty path addresses this element. Any other path throws, naming its first segment;
        /// for example, ["Columns"] gives "Child 'Columns' not found in ...".
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }

            string elementName = path[0];

            throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
        }

        #region Misc

        public override string ToString()
        {
            // Returns the element name set by LoadFrom, or the value left by initialization.
            return string.Format(CultureInfo.CurrentCulture, "{0}", ElementName);
        }


        #endregion
        /// <summary>
        /// Allowed texts for EnumeratedDomains. The setter does not enforce them.
        /// </summary>
        public static class EnumeratedDomainsValue
          {
              public const string Value = "Value";
              public const string Description = "Description";
          }
        public static class FileExtensionValue
          {
              public const string Xls = "xls";
              public const string Xlsx = "xlsx";
          }
    }
}
