/*
 * Holds one HTML layout element of a Work With Devices pattern instance and moves its settings to
 * and from a PatternInstanceElement of type "LayoutHtml". ControlName, FormId, FormType and
 * Visible each pair a field with a default flag. Initialize marks all four default, any public
 * setter clears the flag, and LoadFrom copies value and flag from the element's attributes. SaveTo
 * writes a setting only when its flag is cleared and its value is not null. Unlike the other
 * settings, none of these needs the model, so only Instance depends on Parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Specification;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutHtmlElement : IWorkWithDevicesInstanceElement
    {
        #region General definitions

        protected string m_ElementName;
        /// <summary>
        /// Extra named values from SetPropertyValue; SaveTo writes every entry, whatever its value,
        /// ahead of the known settings.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        public LayoutHtmlElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the settings to their starting values: empty ControlName, FormId 0, FormType Html
        /// and visible, each marked default. It also empties m_XProperties and resets the element
        /// name; Parent and InternalPath are kept.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_FormId = 0;
            m_IsFormIdDefault = true;
            // Starts as Html; the accepted strings are the constants in FormTypeValue.
            m_FormType = FormTypeValue.Html;
            m_IsFormTypeDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
        }

        /// <summary>
        /// Delegates to Parent; a parentless element throws NullReferenceException here.
        /// </summary>
        public WorkWithDevicesInstance Instance
        {
            get
            {
                return Parent.Instance;
            }
        }

        public IWorkWithDevicesInstanceElement Parent
        {
            get
            {
                return m_Parent;
            }
            internal set
            {
                m_Parent = value;
            }
        }
        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
        {
            get
            {
                return this.Parent;
            }
        }

        internal string ElementName
        {
            get
            {
                return m_ElementName;
            }
        }

        /// <summary>
        /// Adds or replaces the entry for name, so a repeated name keeps only its last value.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public static class FormTypeValue
        {
            public const string Html = "Html";
            public const string Layout = "Layout";
        }

        #endregion

        #region Public properties

        public string ControlName
        {
            get
            {
                return m_ControlName;
            }
            set
            {
                m_ControlName = value;
                m_IsControlNameDefault = false;
            }
        }

        public int FormId
        {
            get
            {
                return m_FormId;
            }
            set
            {
                m_FormId = value;
                m_IsFormIdDefault = false;
            }
        }

        public string FormType
        {
            get
            {
                return m_FormType;
            }
            set
            {
                m_FormType = value;
                m_IsFormTypeDefault = false;
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
                m_IsVisibleDefault = false;
            }
        }

        public string InternalPath
        {
            get
            {
                return m_InternalPath;
            }
            internal set
            {
                m_InternalPath = value;
            }
        }

        #endregion

        #region Private and internal fields

        private string m_ControlName;
        private bool m_IsControlNameDefault;

        private int m_FormId;
        private bool m_IsFormIdDefault;

        private string m_FormType;
        private bool m_IsFormTypeDefault;

        private bool m_Visible;
        private bool m_IsVisibleDefault;

        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

        #endregion

        #region Serialization

        /// <summary>
        /// Rebuilds this element from a saved one; a type other than "LayoutHtml" throws
        /// PatternInstanceException before the settings change.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutHtml")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be loaded from elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutHtml"
                    )
                );
            }

            // Clears earlier state, including m_XProperties, which is not reloaded from the
            // element.
            Initialize();

            m_ElementName = element.Name;
            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_FormId = element.Attributes.GetPropertyValue<int>("formId");
            m_IsFormIdDefault = element.Attributes.IsPropertyDefault("formId");
            m_FormType = element.Attributes.GetPropertyValue<string>("formType");
            m_IsFormTypeDefault = element.Attributes.IsPropertyDefault("formType");
            m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
        }

        /// <summary>
        /// Writes the settings into an element of type "LayoutHtml"; any other type throws before
        /// the element is touched.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutHtml")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be saved to elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutHtml"
                    )
                );
            }

            element.Initialize();
            
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            
            // Extra properties are written first, so a known setting of the same name written
            // below overwrites it.
            foreach (KeyValuePair<string, object> kv in m_XProperties)
            {
                SaveAttribute(element, kv.Key, kv.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            // FormId and visible are boxed value types and never null, so only their flags decide;
            // FormId = 0 set through the setter is written even though 0 is its starting value.
            SaveAttribute(element, "formId", m_FormId, m_IsFormIdDefault);
            SaveAttribute(element, "formType", m_FormType, m_IsFormTypeDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);

            // Takes the path reported by the element just written.
            this.InternalPath = element.InternalPath;
            
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes one attribute only when it is not default and not null; a skipped one is absent
        /// from the element.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if ((!isAttDefault) && (attValue != null))
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        #endregion

        #region Other members

        /// <summary>
        /// Copies the four settings through the setters, so the clone treats each as non-default
        /// even when it was default here; extra properties, Parent and InternalPath are not copied.
        /// </summary>
        public LayoutHtmlElement Clone()
        {
            LayoutHtmlElement clone = new LayoutHtmlElement();

            clone.ControlName = this.ControlName;
            clone.FormId = this.FormId;
            clone.FormType = this.FormType;
            clone.Visible = this.Visible;
            
            return clone;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Internals

        /// <summary>
        /// Returns this element for an empty path; it has no children, so any other path throws,
        /// naming its first segment.
        /// </summary>
        internal object GetElement(List<string> path)
        {

            if (path.Count == 0)
                return this;

            string current = path[0];

            throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", current, this.GetType()));

        }
        /// <summary>
        /// Shows ControlName, an empty string on a new element.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", this.ControlName);
        }

        #endregion
    }
}
