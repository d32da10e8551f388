/*
 * Holds the label texts of the WorkWith settings, plus a PluralizeObjectName switch and a
 * dictionary of extension properties. The labels are tab captions, a title, a view description, an
 * ordering caption, an entry for all items in a combo, previous and next tab captions and a
 * not-found message. Each setting has a default flag: Initialize sets it, setters clear it, and
 * LoadFrom reads it from a PatternInstanceElement of type Labels. SaveTo writes the extension
 * properties and then only the settings whose flag is false. Settings is reached through Parent,
 * which can only be assigned from within this assembly.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Patterns.WorkWith
{
    public class SettingsLabelsElement : IWorkWithSettingsElement
    {
        #region Private data

        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the element's name.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extension values keyed by name. Initialize replaces the dictionary with an empty one, so
        /// LoadFrom discards extensions set earlier, and it does not read any back from the
        /// element.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        private string m_GeneralTab;
        private bool m_IsGeneralTabDefault;
        private string m_WorkWithTitle;
        private bool m_IsWorkWithTitleDefault;
        private bool m_PluralizeObjectName;
        private bool m_IsPluralizeObjectNameDefault;
        private string m_ViewDescription;
        private bool m_IsViewDescriptionDefault;
        private string m_OrderedBy;
        private bool m_IsOrderedByDefault;
        private string m_AllInCombo;
        private bool m_IsAllInComboDefault;
        private string m_PreviousTab;
        private bool m_IsPreviousTabDefault;
        private string m_NextTab;
        private bool m_IsNextTabDefault;
        private string m_RecordNotFound;
        private bool m_IsRecordNotFoundDefault;

        #endregion

        #region Constructor

        public SettingsLabelsElement()
        {
            Initialize();
        }

        /// <summary>
        /// Placeholder texts such as "&lt;Object&gt;" are stored literally. Nothing in this class
        /// substitutes them.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_GeneralTab = "General";
            m_IsGeneralTabDefault = true;
            m_WorkWithTitle = "<Object>";
            m_IsWorkWithTitleDefault = true;
            m_PluralizeObjectName = true;
            m_IsPluralizeObjectNameDefault = true;
            m_ViewDescription = "<Object> Information";
            m_IsViewDescriptionDefault = true;
            m_OrderedBy = "Ordered By";
            m_IsOrderedByDefault = true;
            m_AllInCombo = "GX_AllItems";
            m_IsAllInComboDefault = true;
            m_PreviousTab = "Previous Tab";
            m_IsPreviousTabDefault = true;
            m_NextTab = "Next Tab";
            m_IsNextTabDefault = true;
            m_RecordNotFound = "Record not found";
            m_IsRecordNotFoundDefault = true;
        }

        #endregion

        #region Common public properties

        /// <summary>
        /// Casts Parent to IWorkWithSettingsElement and reads its Settings. With Parent unset the
        /// cast yields null, and the member access throws NullReferenceException.
        /// </summary>
        public WorkWithSettings Settings
        {
            get { return ((IWorkWithSettingsElement)Parent).Settings; }
        }

        private WorkWithSettings m_Parent;
        public WorkWithSettings Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        /// <summary>
        /// Explicit interface view of the same WorkWithSettings parent.
        /// </summary>
        IWorkWithSettingsElement IWorkWithSettingsElement.Parent
        {
            get { return Parent; }
        }

        /// <summary>
        /// Read-only from outside. It changes only through Initialize and LoadFrom.
        /// </summary>
        internal string ElementName
        {
            get { return m_ElementName; }
        }

        #endregion

        #region Extensions public methods

        /// <summary>
        /// Sets extended value.
        /// </summary>
        /// <param name="name">Extension name.</param>
        /// <param name="val">Extension value.</param>
        public void SetPropertyValue(string name, object val)
        {
            // Uses the indexer, so a repeated name replaces the earlier value instead of throwing.
            // A null value is kept here but skipped by SaveTo.
            m_XProperties[name] = val;
        }

        /// <summary>
        /// Gets extended value.
        /// </summary>
        /// <param name="name">Extension name.</param>
        /// <param name="val">Extension value.</param>
        /// <returns>Indicates wheter property exists or not.</returns>
        public bool TryGetPropertyValue(string name, out object val)
        {
            // On a missing name this returns false and val is null.
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        #region Element public properties

        public string GeneralTab
        {
            get { return m_GeneralTab; }
            set
            {
                // Like every setter below, this clears the default flag even when the value is
                // unchanged, so the value is then written on save.
                m_GeneralTab = value;
                m_IsGeneralTabDefault = false;
            }
        }

        public string WorkWithTitle
        {
            get { return m_WorkWithTitle; }
            set
            {
                m_WorkWithTitle = value;
                m_IsWorkWithTitleDefault = false;
            }
        }

        /// <summary>
        /// The only non-string label setting. SaveTo stores it boxed as a bool whenever its flag is
        /// false, including when it is false itself.
        /// </summary>
        public bool PluralizeObjectName
        {
            get { return m_PluralizeObjectName; }
            set
            {
                m_PluralizeObjectName = value;
                m_IsPluralizeObjectNameDefault = false;
            }
        }

        public string ViewDescription
        {
            get { return m_ViewDescription; }
            set
            {
                m_ViewDescription = value;
                m_IsViewDescriptionDefault = false;
            }
        }

        public string OrderedBy
        {
            get { return m_OrderedBy; }
            set
            {
                m_OrderedBy = value;
                m_IsOrderedByDefault = false;
            }
        }

        public string AllInCombo
        {
            get { return m_AllInCombo; }
            set
            {
                m_AllInCombo = value;
                m_IsAllInComboDefault = false;
            }
        }

        public string PreviousTab
        {
            get { return m_PreviousTab; }
            set
            {
                m_PreviousTab = value;
                m_IsPreviousTabDefault = false;
            }
        }

        public string NextTab
        {
            get { return m_NextTab; }
            set
            {
                m_NextTab = value;
                m_IsNextTabDefault = false;
            }
        }

        public string RecordNotFound
        {
            get { return m_RecordNotFound; }
            set
            {
                m_RecordNotFound = value;
                m_IsRecordNotFoundDefault = false;
            }
        }

        private string m_InternalPath;
        /// <summary>
        /// Set from the element by both LoadFrom and SaveTo. The setter is internal.
        /// </summary>
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #endregion

        #region Serialization methods

        /// <summary>
        /// Requires an element of type Labels. It resets everything through Initialize, then copies
        /// the name, each value and each default flag from the element's attributes.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "Labels")
            {
                throw new PatternInstanceException(String.Format ("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Labels"));
            }

            // Clears all values, flags and extension properties from any earlier state before the
            // reads below.
            Initialize();

            m_ElementName = element.Name;
            m_GeneralTab = element.Attributes.GetPropertyValue<string>("GeneralTab");
            m_IsGeneralTabDefault = element.Attributes.IsPropertyDefault("GeneralTab");
            m_WorkWithTitle = element.Attributes.GetPropertyValue<string>("WorkWithTitle");
            m_IsWorkWithTitleDefault = element.Attributes.IsPropertyDefault("WorkWithTitle");
            m_PluralizeObjectName = element.Attributes.GetPropertyValue<bool>("PluralizeObjectName");
            m_IsPluralizeObjectNameDefault = element.Attributes.IsPropertyDefault("PluralizeObjectName");
            m_ViewDescription = element.Attributes.GetPropertyValue<string>("ViewDescription");
            m_IsViewDescriptionDefault = element.Attributes.IsPropertyDefault("ViewDescription");
            m_OrderedBy = element.Attributes.GetPropertyValue<string>("OrderedBy");
            m_IsOrderedByDefault = element.Attributes.IsPropertyDefault("OrderedBy");
            m_AllInCombo = element.Attributes.GetPropertyValue<string>("AllInCombo");
            m_IsAllInComboDefault = element.Attributes.IsPropertyDefault("AllInCombo");
            m_PreviousTab = element.Attributes.GetPropertyValue<string>("PreviousTab");
            m_IsPreviousTabDefault = element.Attributes.IsPropertyDefault("PreviousTab");
            m_NextTab = element.Attributes.GetPropertyValue<string>("NextTab");
            m_IsNextTabDefault = element.Attributes.IsPropertyDefault("NextTab");
            m_RecordNotFound = element.Attributes.GetPropertyValue<string>("RecordNotFound");
            m_IsRecordNotFoundDefault = element.Attributes.IsPropertyDefault("RecordNotFound");
        }

        /// <summary>
        /// Same save sequence as the other settings elements. It resets the target, sets the
        /// serializing marker, writes the extensions and then the non-default labels, records
        /// InternalPath and clears the marker.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "Labels")
            { 
                throw new PatternInstanceException(String.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Labels"));
            }
            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extensions go first. A label with the same key written later replaces the
            // extension's value.
            foreach (KeyValuePair<string, object> p in m_XProperties)
            {
                SaveAttribute(element, p.Key, p.Value, false);
            }

            SaveAttribute(element, "GeneralTab", m_GeneralTab, m_IsGeneralTabDefault);

            SaveAttribute(element, "WorkWithTitle", m_WorkWithTitle, m_IsWorkWithTitleDefault);

            SaveAttribute(element, "PluralizeObjectName", m_PluralizeObjectName, m_IsPluralizeObjectNameDefault);

            SaveAttribute(element, "ViewDescription", m_ViewDescription, m_IsViewDescriptionDefault);

            SaveAttribute(element, "OrderedBy", m_OrderedBy, m_IsOrderedByDefault);

            SaveAttribute(element, "AllInCombo", m_AllInCombo, m_IsAllInComboDefault);

            SaveAttribute(element, "PreviousTab", m_PreviousTab, m_IsPreviousTabDefault);

            SaveAttribute(element, "NextTab", m_NextTab, m_IsNextTabDefault);

            SaveAttribute(element, "RecordNotFound", m_RecordNotFound, m_IsRecordNotFoundDefault);

            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only when the value was explicitly set (flag false) and is not null.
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
        /// Copies the nine label settings through their setters, so each is flagged non-default in
        /// the clone. Parent, element name, internal path and extensions keep the values from a new
        /// instance.
        /// </summary>
        public SettingsLabelsElement Clone()
        {
            return new SettingsLabelsElement()
            {
                GeneralTab = this.GeneralTab,


                WorkWithTitle = this.WorkWithTitle,


                PluralizeObjectName = this.PluralizeObjectName,


                ViewDescription = this.ViewDescription,


                OrderedBy = this.OrderedBy,


                AllInCombo = this.AllInCombo,


                PreviousTab = this.PreviousTab,


                NextTab = this.NextTab,


                RecordNotFound = this.RecordNotFound,

            };
        }

        IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
        {
            return Clone();
        }

        #endregion

        /// <summary>
        /// This element has no children. An empty path returns it, and any other path throws with
        /// the first segment in the message.
        /// </summary>
        internal object GetElement(List<string> path)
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
            // Fixed text equal to the element type checked by LoadFrom and SaveTo.
            return "Labels";
        }

        #endregion
    }
}
