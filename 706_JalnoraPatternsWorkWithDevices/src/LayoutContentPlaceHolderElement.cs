/*
 * Holds one layout content placeholder of a Work With Devices pattern instance, whose only setting
 * is ControlName, and moves it to and from a PatternInstanceElement of type
 * "LayoutContentPlaceHolder". ControlName is paired with a default flag: Initialize marks it
 * default and the setter clears the flag. LoadFrom copies value and flag from the element's
 * attributes, while SaveTo writes it only when the flag is cleared and the value is not null.
 * Instance is reached through Parent, so Parent must be set before Instance is read.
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
    public class LayoutContentPlaceHolderElement : IWorkWithDevicesInstanceElement
    {
        #region General definitions

        protected string m_ElementName;
        /// <summary>
        /// Extra named values from SetPropertyValue; SaveTo writes each one as an attribute
        /// regardless of value, before ControlName.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        public LayoutContentPlaceHolderElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the element name to "&lt;Unknown&gt;", empties m_XProperties and marks
        /// ControlName default; Parent and InternalPath keep their values.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
        }

        /// <summary>
        /// Delegates to Parent; with no parent this throws NullReferenceException.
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
        /// Adds or overwrites the entry for name; only the last value for a repeated name is kept.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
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

        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

        #endregion

        #region Serialization

        /// <summary>
        /// Rebuilds this element from a saved one; an element type other than
        /// "LayoutContentPlaceHolder" throws PatternInstanceException before ControlName changes.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutContentPlaceHolder")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be loaded from elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutContentPlaceHolder"
                    )
                );
            }

            // Clears earlier state, including m_XProperties, which is not reloaded from the
            // element.
            Initialize();

            m_ElementName = element.Name;
            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
        }

        /// <summary>
        /// Writes ControlName and the extra properties into an element of type
        /// "LayoutContentPlaceHolder"; any other type throws before the element is touched.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutContentPlaceHolder")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be saved to elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutContentPlaceHolder"
                    )
                );
            }

            element.Initialize();
            
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            
            // Extra properties go first, so a "controlName" extra entry is replaced when
            // ControlName itself is written below.
            foreach (KeyValuePair<string, object> kv in m_XProperties)
            {
                SaveAttribute(element, kv.Key, kv.Value, false);
            }

            // Skipped while ControlName is default; an explicit empty string set through the
            // setter is still written, since it is not null.
            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);

            // Takes the path reported by the element just written.
            this.InternalPath = element.InternalPath;
            
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes one attribute only when it is not default and not null.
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
        /// Copies ControlName through its setter, so the clone always treats it as non-default;
        /// extra properties, Parent and InternalPath are not copied.
        /// </summary>
        public LayoutContentPlaceHolderElement Clone()
        {
            LayoutContentPlaceHolderElement clone = new LayoutContentPlaceHolderElement();

            clone.ControlName = this.ControlName;
            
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
