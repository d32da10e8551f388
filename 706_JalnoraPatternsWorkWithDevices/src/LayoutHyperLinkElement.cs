/*
 * Holds the settings of a hyperlink layout element in a Work With Devices pattern instance: the
 * link text, a theme class and a control name for the stencil, each paired with a flag that
 * records whether it was explicitly set. LoadFrom reads them from a PatternInstanceElement of type
 * "LayoutHyperLink" and then gathers the element's custom properties into ST_CustomProperties.
 * SaveTo writes back the extra properties and the non-default typed values. The element has no
 * children, and ToString shows its element name rather than any of its settings.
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
    public class LayoutHyperLinkElement : IWorkWithDevicesInstanceElement
    {
        // Element name, needed for archetypes.
        protected string m_ElementName = null;

        /// <summary>
        /// Extra properties stored by name. SaveTo writes each one, while LoadFrom's call to
        /// Initialize empties this dictionary.
        /// </summary>
        protected IDictionary<String, Object> m_XProperties = null;

        #region Private Members

        private string m_Text = "";
        /// <summary>
        /// Each flag stays true until its setter runs or LoadFrom takes the element's answer for
        /// that attribute. A true flag stops SaveAttribute from writing the value.
        /// </summary>
        private bool m_IsTextDefault = true;
        private PatternThemeClassReference m_Class = null;
        private bool m_IsClassDefault = true;
        private string m_ControlNameForStencil = "";
        private bool m_IsControlNameForStencilDefault = true;

        #endregion

        #region Public Properties

        /// <summary>
        /// Set only by OnLoadedFrom, from LayoutDataItemElement.ReadCustomProperties. It is null on
        /// a new or cloned object and is never written by SaveTo.
        /// </summary>
        public string ST_CustomProperties { get; private set; }

        #endregion

        #region Constructors and Initialization

        public LayoutHyperLinkElement()
            : base()
        {
            this.Initialize();
        }

        /// <summary>
        /// Restores all three fields and their flags, replaces the extra-property dictionary and
        /// sets the name to "&lt;Unknown&gt;", which ToString then returns until a load supplies a
        /// real name.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<String, Object>();
            m_Text = "";
            m_IsTextDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_ControlNameForStencil = "";
            m_IsControlNameForStencilDefault = true;
        }

        #endregion

        #region Public Methods

        #endregion

        #region Element Hierarchy and Dictionary Properties

        /// <summary>
        /// Requires Parent; with none set, the lookup throws NullReferenceException, so Class can
        /// be used only once Parent is assigned.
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

        public String Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value;
                m_IsTextDefault = false;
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
        /// Returns an empty string when no class is set. Assigning null is ignored and leaves the
        /// flag unchanged, while any other string builds a new reference against the instance
        /// model.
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

        public String ControlNameForStencil
        {
            get { return m_ControlNameForStencil; }
            set
            {
                m_ControlNameForStencil = value;
                m_IsControlNameForStencilDefault = false;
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
            if (element.Type != "LayoutHyperLink")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutHyperLink"));

            // Clears the object first, then reads each attribute with the element's default
            // answer, and finally collects the custom properties after the typed fields.
            this.Initialize();
            m_ElementName = element.Name;

            m_Text = element.Attributes.GetPropertyValue<String>("text");
            m_IsTextDefault = element.Attributes.IsPropertyDefault("text");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            m_ControlNameForStencil = element.Attributes.GetPropertyValue<String>("controlNameForStencil");
            m_IsControlNameForStencilDefault = element.Attributes.IsPropertyDefault("controlNameForStencil");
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
            if (element.Type != "LayoutHyperLink")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutHyperLink"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties go first and are always treated as non-default, so a non-default
            // typed field of the same name written afterwards replaces one of them.
            foreach (var pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "text", m_Text, m_IsTextDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "controlNameForStencil", m_ControlNameForStencil, m_IsControlNameForStencilDefault);

            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that are both non-default and non-null. For example, Text set to
        /// "Help" writes "text", while an untouched Text writes nothing.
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
        /// Copies through the public setters, so all three values on the copy are marked as
        /// explicitly set and will be written by SaveTo if non-null. The copy has no Parent,
        /// element name, extra properties or custom properties.
        /// </summary>
        public LayoutHyperLinkElement Clone()
        {
            LayoutHyperLinkElement copy = new LayoutHyperLinkElement();
            copy.Text = this.Text;
            copy.ClassReference = this.ClassReference;
            copy.ControlNameForStencil = this.ControlNameForStencil;
            return copy;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Path Addressing from IWorkWithDevicesInstanceElement Interface

        /// <summary>
        /// There are no child elements. An empty path returns this object, and any other path
        /// throws with its first segment in the message, leaving the list unchanged.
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
            // Gives "<Unknown>" until LoadFrom has copied the element's name, and the same for
            // clones, which are never loaded.
            return ElementName;
        }

        #endregion

        private IWorkWithDevicesInstanceElement m_Parent;
    }
}
