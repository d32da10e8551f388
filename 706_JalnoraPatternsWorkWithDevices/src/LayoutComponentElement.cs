/*
 * Holds the settings of one layout component in a Work With Devices pattern instance and moves
 * them to and from a PatternInstanceElement of type "LayoutComponent". Each setting is a private
 * field paired with an m_Is…Default flag. Initialize sets both to their starting values, every
 * public setter clears the flag, and LoadFrom copies value and flag from the element's attributes.
 * SaveTo writes only settings whose flag is cleared and whose value is not null. Object and Class
 * need the model, which they reach through Parent and Instance, so Parent must be set before they
 * are used.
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
    /// <summary>
    /// Implements IWorkWithDevicesInstanceElement; the explicit Parent and Clone members of that
    /// interface forward to the public ones below.
    /// </summary>
    public class LayoutComponentElement : IWorkWithDevicesInstanceElement
    {
        #region General definitions

        protected string m_ElementName;
        /// <summary>
        /// Extra named values added through SetPropertyValue; SaveTo writes every entry as an
        /// attribute, whatever its value, ahead of the known settings.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        public LayoutComponentElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets every setting to its starting value and marks it default, empties m_XProperties
        /// and sets the element name to "&lt;Unknown&gt;". Parent and InternalPath are left
        /// untouched, so calling it again does not detach the element.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_WebObject = null;
            m_IsWebObjectDefault = true;
            m_Object = null;
            m_ObjectReference = null;
            m_IsObjectDefault = true;
            m_ObjectPanel = null;
            m_IsObjectPanelDefault = true;
            m_Parameters = null;
            m_IsParametersDefault = true;
            m_AutoGrow = true;
            m_IsAutoGrowDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
            // A new element keeps its space when hidden; the accepted strings are the constants in
            // InvisibleModeValue.
            m_InvisibleMode = InvisibleModeValue.KeepSpace;
            m_IsInvisibleModeDefault = true;
        }

        /// <summary>
        /// Walks up through Parent; with Parent null this throws NullReferenceException, so Object
        /// and Class, which read Instance.Model, need Parent set first.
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
        /// Adds or replaces the entry for name, so setting the same name twice keeps only the last
        /// value.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public static class InvisibleModeValue
        {
            public const string KeepSpace = "Keep Space";
            public const string CollapseSpace = "Collapse Space";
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

        public WebComponentReference WebObject
        {
            get
            {
                return m_WebObject;
            }
            set
            {
                m_WebObject = value;
                m_IsWebObjectDefault = false;
            }
        }

        /// <summary>
        /// Resolves lazily: after LoadFrom only m_ObjectReference is filled, so the first read
        /// looks the KBObject up in Instance.Model and caches it in m_Object; later reads return
        /// the cached object, and with no reference the result is null.
        /// </summary>
        public KBObject Object
        {
            get
            {
                if (m_Object == null && m_ObjectReference != null)
                {
                    m_Object = m_ObjectReference.GetKBObject(this.Instance.Model);
                }
                return m_Object;
            }
            set
            {
                m_Object = value;
                // Keeps the reference in step with the object because SaveTo writes the reference,
                // not the object; assigning null clears both.
                m_ObjectReference = value == null ? null : new KBObjectReference(value);
                m_IsObjectDefault = false;
            }
        }

        public string ObjectName
        {
            get
            {
                return (Object != null) ? this.Object.Name : null;
            }
        }
        
        public string ObjectPanel
        {
            get
            {
                return m_ObjectPanel;
            }
            set
            {
                m_ObjectPanel = value;
                m_IsObjectPanelDefault = false;
            }
        }

        public ObjectParametersType Parameters
        {
            get
            {
                return m_Parameters;
            }
            set
            {
                m_Parameters = value;
                m_IsParametersDefault = false;
            }
        }

        public bool AutoGrow
        {
            get
            {
                return m_AutoGrow;
            }
            set
            {
                m_AutoGrow = value;
                m_IsAutoGrowDefault = false;
            }
        }

        public PatternThemeClassReference ClassReference
        {
            get
            {
                return m_Class;
            }
            set
            {
                m_Class = value;
                m_IsClassDefault = false;
            }
        }

        /// <summary>
        /// Text form of ClassReference, built against Instance.Model; an empty string when no class
        /// is set.
        /// </summary>
        public string Class
        {
            get
            {
                if (m_Class != null)
                    return m_Class.ToString(Instance.Model);

                return string.Empty;
            }
            set
            {
                // Null is ignored, so the class cannot be cleared through this property; assign
                // null to ClassReference instead.
                if (value != null)
                {
                    m_Class = new PatternThemeClassReference(Instance.Model, value);
                    m_IsClassDefault = false;
                }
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

        public string InvisibleMode
        {
            get
            {
                return m_InvisibleMode;
            }
            set
            {
                m_InvisibleMode = value;
                m_IsInvisibleModeDefault = false;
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

        private WebComponentReference m_WebObject;
        private bool m_IsWebObjectDefault;

        private KBObject m_Object;
        private KBObjectReference m_ObjectReference;
        private bool m_IsObjectDefault;

        private string m_ObjectPanel;
        private bool m_IsObjectPanelDefault;

        private ObjectParametersType m_Parameters;
        private bool m_IsParametersDefault;

        private bool m_AutoGrow;
        private bool m_IsAutoGrowDefault;

        private PatternThemeClassReference m_Class;
        private bool m_IsClassDefault;

        private bool m_Visible;
        private bool m_IsVisibleDefault;

        private string m_InvisibleMode;
        private bool m_IsInvisibleModeDefault;

        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

        #endregion

        #region Serialization

        /// <summary>
        /// Rebuilds this element from a saved one; any element type other than "LayoutComponent"
        /// throws PatternInstanceException before the settings change.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutComponent")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be loaded from elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutComponent"
                    )
                );
            }

            // Clears earlier state first, including m_XProperties, which nothing below refills
            // from the element.
            Initialize();

            m_ElementName = element.Name;
            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_WebObject = element.Attributes.GetPropertyValue<WebComponentReference>("webObject");
            m_IsWebObjectDefault = element.Attributes.IsPropertyDefault("webObject");
            // Only the reference is read here; the Object getter turns it into a KBObject on first
            // use.
            m_ObjectReference = element.Attributes.GetPropertyValue<Architecture.Common.Objects.KBObjectReference>("objectReference");
            m_IsObjectDefault = element.Attributes.IsPropertyDefault("object");
            m_ObjectPanel = element.Attributes.GetPropertyValue<string>("objectPanel");
            m_IsObjectPanelDefault = element.Attributes.IsPropertyDefault("objectPanel");
            m_Parameters = element.Attributes.GetPropertyValue<ObjectParametersType>("parameters");
            m_IsParametersDefault = element.Attributes.IsPropertyDefault("parameters");
            m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
            m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
            m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
            m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
        }

        /// <summary>
        /// Writes this element's settings into an element of type "LayoutComponent"; any other type
        /// throws PatternInstanceException before the element is touched.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "LayoutComponent")
            {
                throw new PatternInstanceException
                (
                    string.Format
                    (
                        "Objects of class '{0}' can only be saved to elements of type '{1}'",
                        this.GetType().FullName,
                        "LayoutComponent"
                    )
                );
            }

            element.Initialize();
            
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            
            // Extra properties are written first, so a known setting with the same name written
            // below replaces the extra value.
            foreach (KeyValuePair<string, object> kv in m_XProperties)
            {
                SaveAttribute(element, kv.Key, kv.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "webObject", m_WebObject, m_IsWebObjectDefault);
            SaveAttribute(element, "objectReference", m_ObjectReference, m_IsObjectDefault);
            SaveAttribute(element, "objectPanel", m_ObjectPanel, m_IsObjectPanelDefault);
            SaveAttribute(element, "parameters", m_Parameters, m_IsParametersDefault);
            // Booleans are boxed and never null, so AutoGrow and visible are written exactly when
            // their flag is cleared; setting AutoGrow = true, its starting value, still makes it
            // written.
            SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);

            // Takes the path the target element reports, so InternalPath matches the element just
            // saved.
            this.InternalPath = element.InternalPath;
            
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes one attribute only when it is not default and not null; a skipped attribute is
        /// just absent from the element.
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
        /// Copies the known settings through the setters, so the clone marks each one non-default
        /// even when it was default here, and its SaveTo writes them all. m_XProperties, Parent and
        /// InternalPath are not copied. Reading this.Object may resolve the stored reference, which
        /// needs this element's Parent.
        /// </summary>
        public LayoutComponentElement Clone()
        {
            LayoutComponentElement clone = new LayoutComponentElement();

            clone.ControlName = this.ControlName;
            clone.WebObject = this.WebObject;
            clone.Object = this.Object;
            clone.ObjectPanel = this.ObjectPanel;
            clone.Parameters = this.Parameters;
            clone.AutoGrow = this.AutoGrow;
            clone.ClassReference = this.ClassReference;
            clone.Visible = this.Visible;
            clone.InvisibleMode = this.InvisibleMode;
            
            return clone;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Internals

        /// <summary>
        /// Resolves a child path: an empty list returns this element, and since it has no children
        /// any other path throws, naming the first segment; for ["Title"] the message is "Child
        /// 'Title' not found in ...".
        /// </summary>
        internal object GetElement(List<string> path)
        {

            if (path.Count == 0)
                return this;

            string current = path[0];

            throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", current, this.GetType()));

        }
        /// <summary>
        /// Shows ControlName, which is an empty string on a new element.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", this.ControlName);
        }

        #endregion
    }
}
