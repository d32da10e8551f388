/*
 * Holds the settings of an embedded-page layout element in a Work With Devices pattern instance: a
 * control name and a theme class, each paired with a flag that records whether it was explicitly
 * set. LoadFrom reads them from a PatternInstanceElement of type "LayoutEmbeddedPage" and then
 * gathers the element's custom properties into ST_CustomProperties. SaveTo writes back any extra
 * properties and only those typed values that are flagged as non-default. The element has no
 * children, so path addressing stops here, and Parent must be assigned before Class is used
 * because Class reaches the model through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutEmbeddedPageElement : IWorkWithDevicesInstanceElement
    {
        // Element name, needed for archetypes.
        protected string m_ElementName = null;

        /// <summary>
        /// Extra properties stored by name. SaveTo writes each one, while LoadFrom's call to
        /// Initialize leaves this dictionary empty.
        /// </summary>
        protected IDictionary<String, Object> m_XProperties = null;

        #region Private Members

        private string m_ControlName = "";
        /// <summary>
        /// True until ControlName is set or LoadFrom takes the element's answer for "controlName".
        /// SaveAttribute skips the value while the flag is true.
        /// </summary>
        private bool m_IsControlNameDefault = true;
        private PatternThemeClassReference m_Class = null;
        private bool m_IsClassDefault = true;

        #endregion

        #region Public Properties

        /// <summary>
        /// Filled only by OnLoadedFrom after a load, using
        /// LayoutDataItemElement.ReadCustomProperties. It stays null on a new or cloned object and
        /// is not written by SaveTo.
        /// </summary>
        public string ST_CustomProperties { get; private set; }

        #endregion

        #region Constructors and Initialization

        public LayoutEmbeddedPageElement()
            : base()
        {
            this.Initialize();
        }

        /// <summary>
        /// Resets both fields to their defaults with their flags set to true and replaces the
        /// extra-property dictionary. ST_CustomProperties is left as it was.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<String, Object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
        }

        #endregion

        #region Public Methods

        #endregion

        #region Element Hierarchy and Dictionary Properties

        /// <summary>
        /// Requires Parent; with none set, the lookup throws NullReferenceException.
        /// </summary>
        public WorkWithDevicesInstance Instance 
        { 
            get { return Parent.Instance; }
        }

        public IWorkWithDevicesInstanceElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent 
        { 
            get { return Parent; }
        }
 
        internal string ElementName
        {
            get { return m_ElementName; }
        }

        public void SetPropertyValue(string name, Object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out Object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        #region Properties

        public String ControlName
        {
            get { return m_ControlName; }
            set
            {
                m_ControlName = value;
                m_IsControlNameDefault = false;
            }
        }

        public PatternThemeClassReference ClassReference
        {
            get { return m_Class; }
            set
            {
                m_Class = value;
                m_IsClassDefault = false;
            }
        }

        /// <summary>
        /// Reading gives an empty string when no class is set. Writing null is ignored and leaves
        /// the reference and its flag unchanged.
        /// </summary>
        public String Class
        {
            get
            {
                if (m_Class != null)
                    return m_Class.ToString(Instance.Model);
                else
                    return String.Empty;
            }
            set
            {
                if (value != null)
                {
                    m_Class = new PatternThemeClassReference(Instance.Model, value);
                    m_IsClassDefault = false;
                }
            }
        }

        private String m_InternalPath = null;
        public String InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #endregion

        #region Element Serialization and Deserialization

        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;

            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutEmbeddedPage")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutEmbeddedPage"));

            // Clears the object first so nothing from an earlier state survives. Custom properties
            // are gathered last, after the typed fields.
            this.Initialize();
            m_ElementName = element.Name;

            m_ControlName = element.Attributes.GetPropertyValue<String>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            OnLoadedFrom(element);
        }

        private void OnLoadedFrom(PatternInstanceElement element)
        {
            ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutEmbeddedPage")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutEmbeddedPage"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written first, so a non-default typed field of the same name
            // replaces one of them. Nothing is written for ST_CustomProperties.
            foreach (var pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);

            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Skips values that are flagged as default or are null. For example, a ControlName that
        /// was never set is not written even though it holds an empty string.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault)
            {
                if (attValue != null)
                {
                    element.Attributes.SilentSetPropertyValue(attName, attValue);
                }
            }
        }

        #endregion

        #region Element Clonation

        /// <summary>
        /// Setting through the public properties marks both values as explicitly set on the copy.
        /// The copy starts without a Parent, extra properties or custom properties.
        /// </summary>
        public LayoutEmbeddedPageElement Clone()
        {
            LayoutEmbeddedPageElement copy = new LayoutEmbeddedPageElement();
            copy.ControlName = this.ControlName;
            copy.ClassReference = this.ClassReference;
            return copy;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Path Addressing from IWorkWithDevicesInstanceElement Interface

        /// <summary>
        /// There are no child elements. An empty path returns this object, and any remaining
        /// segment throws PatternInstanceException naming that segment; the list is not modified.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;

            string elementType = path[0];

            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementType, GetType()));
        }

        #endregion

        #region ToString() Overload

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Shows ControlName, with null formatted as an empty string.
            return String.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                "{0}",
                this.ControlName);
        }

        #endregion

        private IWorkWithDevicesInstanceElement m_Parent;
    }
}
