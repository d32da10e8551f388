/*
 * Represents one attribute entry of a category pattern instance and copies its values to and from
 * a stored PatternInstanceElement of type "Attribute". Each editable value has its own
 * Is...Default flag. The setters clear that flag, LoadFrom reads it from the stored element, and
 * SaveTo writes a value only when its flag is false, so untouched values keep the element's
 * defaults. The attribute itself is kept as a KBObjectReference and resolved lazily through the
 * owning CategoryInstance's model. Parent must therefore be set before Instance or the lazy
 * Attribute lookup is used; ItemAttributesElement sets it when the entry is added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using ObjAttribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.Category
{
    public class AttributeElement : ICategoryInstanceElement
    {
        /// <summary>
        /// Name of the stored element this object was loaded from; it stays "&lt;Unknown&gt;" until
        /// LoadFrom runs.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extra name/value pairs set through SetPropertyValue. SaveTo writes each non-null entry
        /// whatever its default state, while LoadFrom starts from an empty dictionary because it
        /// calls Initialize.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Resolved attribute object; it is null after LoadFrom until the Attribute getter resolves
        /// m_AttributeReference.
        /// </summary>
        private ObjAttribute m_Attribute;
        /// <summary>
        /// Persistent reference to the attribute; SaveTo writes this under "attributeReference",
        /// not the resolved object.
        /// </summary>
        private KBObjectReference m_AttributeReference;
        /// <summary>
        /// True until the Attribute setter runs, or until LoadFrom finds the stored "attribute"
        /// property non-default.
        /// </summary>
        private bool m_IsAttributeDefault;
        private string m_Description;
        private bool m_IsDescriptionDefault;
        private bool m_Link;
        private bool m_IsLinkDefault;
        private bool m_Visible;
        private bool m_IsVisibleDefault;
        private CategoryInstance m_Parent;
        private string m_InternalPath;

        public AttributeElement()
        {
            Initialize();
        }

        /// <summary>
        /// Goes through the Attribute setter, so the attribute is marked non-default and its
        /// reference is built at once.
        /// </summary>
        public AttributeElement(ObjAttribute attribute)
        {
            Initialize();
            Attribute = attribute;
        }

        /// <summary>
        /// Resets every field except Parent and InternalPath and marks each value as default.
        /// LoadFrom calls it again so that a reused object keeps no earlier values.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_Attribute = null;
            m_AttributeReference = null;
            m_IsAttributeDefault = true;
            m_Description = "";
            m_IsDescriptionDefault = true;
            m_Link = true;
            m_IsLinkDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
        }

        // Get the cetegory instance where this CategoryInstanceElement belongs
        public CategoryInstance Instance => ((ICategoryInstanceElement) Parent).Instance;

        /// <summary>
        /// Owning instance. Instance is read through it, and CategoryInstance answers Instance with
        /// itself, so a null Parent makes Instance and the lazy Attribute lookup throw.
        /// </summary>
        public CategoryInstance Parent
        {
            get => m_Parent;
            internal set { m_Parent = value; }
        }

        ICategoryInstanceElement ICategoryInstanceElement.Parent => Parent;

        internal string ElementName => m_ElementName;

        /// <summary>
        /// Adds or overwrites an extra property by name; a second call with the same name replaces
        /// the first value.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public ObjAttribute Attribute
        {
            get
            {
                // Resolves the reference only on first access after loading; later reads return
                // the cached object.
                if (m_Attribute == null && m_AttributeReference != null)
                {
                    m_Attribute = (ObjAttribute) m_AttributeReference.GetKBObject(this.Instance.Model);
                }

                return m_Attribute;
            }
            set
            {
                m_Attribute = value;
                // Keeps the reference in step with the object so SaveTo persists the new
                // attribute, and assigning null clears both. The flag turns non-default even for
                // null, but SaveTo still skips a null reference.
                m_AttributeReference = (m_Attribute != null) ? new KBObjectReference(m_Attribute) : null;
                m_IsAttributeDefault = false;
            }
        }

        /// <summary>
        /// Null when no attribute is set or the reference does not resolve; reading it may trigger
        /// the lazy lookup.
        /// </summary>
        public string AttributeName => ((Attribute == null) ? null : Attribute.Name);

        /// <summary>
        /// Description, Link and Visible follow one rule: any set, even to the current value, marks
        /// the value non-default so that SaveTo writes it.
        /// </summary>
        public string Description
        {
            get => m_Description;
            set
            {
                m_Description = value;
                m_IsDescriptionDefault = false;
            }
        }

        public bool Link
        {
            get => m_Link;
            set
            {
                m_Link = value;
                m_IsLinkDefault = false;
            }
        }

        public bool Visible
        {
            get => m_Visible;
            set
            {
                m_Visible = value;
                m_IsVisibleDefault = false;
            }
        }

        // Instance as category element
        public string InternalPath
        {
            get => m_InternalPath;
            internal set { m_InternalPath = value; }
        }

        internal void LoadFrom(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // InternalPath is copied before the type check, so it changes even when the load is
            // then rejected.
            InternalPath = element.InternalPath;
            if (element.Type != "Attribute")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName,
                    "Attribute"));
            }

            // Resets first so values absent from the element don't survive from earlier state.
            Initialize();
            m_ElementName = element.Name;
            // Only the reference is loaded here; the attribute object is looked up later by the
            // Attribute getter.
            m_AttributeReference = element.Attributes.GetPropertyValue<KBObjectReference>("attributeReference");
            m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
            m_Description = element.Attributes.GetPropertyValue<string>("description");
            m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
            m_Link = element.Attributes.GetPropertyValue<bool>("link");
            m_IsLinkDefault = element.Attributes.IsPropertyDefault("link");
            m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Attribute")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName,
                    "Attribute"));
            }

            element.Initialize();
            // The serializing marker is set before any value is written and removed at the end of
            // SaveTo.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties are written first, so a fixed property of the same name that is
            // non-default overwrites them.
            foreach (KeyValuePair<string, object> kvp in m_XProperties)
            {
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }

            SaveAttribute(element, "attributeReference", m_AttributeReference, m_IsAttributeDefault);
            SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
            SaveAttribute(element, "link", m_Link, m_IsLinkDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            // Picks up the element's path once the save has finished.
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that are both non-default and non-null. For example, a Link never set
        /// keeps its flag true and is skipped, while after Link = true it is written even though it
        /// equals the starting value.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue,
            bool isAttDefault)
        {
            if (!isAttDefault)
            {
                if (attValue != null)
                {
                    element.Attributes.SilentSetPropertyValue(attName, attValue);
                }
            }
        }

        /// <summary>
        /// Copies values through the setters, so all four become non-default in the copy. Parent,
        /// extra properties, element name and InternalPath are not copied. Reading this.Attribute
        /// may trigger the lazy lookup, which needs Parent.
        /// </summary>
        public AttributeElement Clone()
        {
            return new AttributeElement
            {
                Attribute = this.Attribute,
                Description = this.Description,
                Link = this.Link,
                Visible = this.Visible
            };
        }

        ICategoryInstanceElement ICategoryInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Ends path navigation: an empty remaining path means this element, and any further
        /// segment throws because an attribute entry has no children.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }

            string child = path[0];
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, this.GetType()));
        }

        /// <summary>
        /// With no attribute the null name formats as an empty string.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", AttributeName);
        }
    }
}
