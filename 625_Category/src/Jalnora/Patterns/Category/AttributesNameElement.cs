/*
 * Holds four string settings of a category pattern instance (category id, name, parent id and
 * parent name) and copies them to and from a stored PatternInstanceElement of type
 * "AttributesName". Each setting has an Is...Default flag. The setters clear it, LoadFrom reads it
 * from the element, and SaveTo writes only settings whose flag is false and whose value is
 * non-null. CategoryInstance creates one in Initialize, replaces it while loading, and calls
 * SaveTo on its "attributesName" child when saving.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
    public class AttributesNameElement : ICategoryInstanceElement
    {
        /// <summary>
        /// Name of the stored element this object was loaded from; it stays "&lt;Unknown&gt;" until
        /// LoadFrom runs.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extra name/value pairs from SetPropertyValue. SaveTo writes each non-null one, and
        /// LoadFrom empties them through Initialize.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Each setting starts as an empty string with its default flag set to true.
        /// </summary>
        private string m_CategoryId;
        private bool m_IsCategoryIdDefault;
        private string m_CategoryName;
        private bool m_IsCategoryNameDefault;
        private string m_CategoryParentId;
        private bool m_IsCategoryParentIdDefault;
        private string m_CategoryParentName;
        private bool m_IsCategoryParentNameDefault;
        private CategoryInstance m_Parent;
        private string m_InternalPath;

        public AttributesNameElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets every field except Parent and InternalPath; LoadFrom calls it before reading so
        /// that no earlier values survive.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_CategoryId = "";
            m_IsCategoryIdDefault = true;
            m_CategoryName = "";
            m_IsCategoryNameDefault = true;
            m_CategoryParentId = "";
            m_IsCategoryParentIdDefault = true;
            m_CategoryParentName = "";
            m_IsCategoryParentNameDefault = true;
        }

        // Get the cetegory instance where this CategoryInstanceElement belongs
        public CategoryInstance Instance => ((ICategoryInstanceElement) Parent).Instance;

        /// <summary>
        /// Set by CategoryInstance's AttributesName setter; Instance resolves through it and throws
        /// while it is null.
        /// </summary>
        public CategoryInstance Parent
        {
            get => m_Parent;
            internal set { m_Parent = value; }
        }

        ICategoryInstanceElement ICategoryInstanceElement.Parent => Parent;

        internal string ElementName => m_ElementName;

        /// <summary>
        /// Adds or overwrites an extra property by name; a repeated name replaces the earlier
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

        /// <summary>
        /// Each of the four setters marks its value non-default even when the new value equals the
        /// old one.
        /// </summary>
        public string CategoryId
        {
            get => m_CategoryId;
            set
            {
                m_CategoryId = value;
                m_IsCategoryIdDefault = false;
            }
        }

        public string CategoryName
        {
            get => m_CategoryName;
            set
            {
                m_CategoryName = value;
                m_IsCategoryNameDefault = false;
            }
        }

        public string CategoryParentId
        {
            get => m_CategoryParentId;
            set
            {
                m_CategoryParentId = value;
                m_IsCategoryParentIdDefault = false;
            }
        }

        public string CategoryParentName
        {
            get => m_CategoryParentName;
            set
            {
                m_CategoryParentName = value;
                m_IsCategoryParentNameDefault = false;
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
            if (element.Type != "AttributesName")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName,
                    "AttributesName"));
            }

            // Resets first so settings missing from the element fall back to empty, default
            // values.
            Initialize();
            m_ElementName = element.Name;
            // Each value is read together with its default flag under the same property name.
            m_CategoryId = element.Attributes.GetPropertyValue<string>("categoryId");
            m_IsCategoryIdDefault = element.Attributes.IsPropertyDefault("categoryId");
            m_CategoryName = element.Attributes.GetPropertyValue<string>("categoryName");
            m_IsCategoryNameDefault = element.Attributes.IsPropertyDefault("categoryName");
            m_CategoryParentId = element.Attributes.GetPropertyValue<string>("categoryParentId");
            m_IsCategoryParentIdDefault = element.Attributes.IsPropertyDefault("categoryParentId");
            m_CategoryParentName = element.Attributes.GetPropertyValue<string>("categoryParentName");
            m_IsCategoryParentNameDefault = element.Attributes.IsPropertyDefault("categoryParentName");
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "AttributesName")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName,
                    "AttributesName"));
            }

            element.Initialize();
            // The serializing marker is set before any value is written and removed at the end of
            // SaveTo.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties go first, so a non-default fixed setting of the same name
            // overwrites them.
            foreach (KeyValuePair<string, object> kvp in m_XProperties)
            {
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }

            SaveAttribute(element, "categoryId", m_CategoryId, m_IsCategoryIdDefault);
            SaveAttribute(element, "categoryName", m_CategoryName, m_IsCategoryNameDefault);
            SaveAttribute(element, "categoryParentId", m_CategoryParentId, m_IsCategoryParentIdDefault);
            SaveAttribute(element, "categoryParentName", m_CategoryParentName, m_IsCategoryParentNameDefault);
            // Picks up the element's path once the save has finished.
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Skips default and null values. For example, a CategoryName never set is not written,
        /// while CategoryName = "" is written because an empty string is not null.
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
        /// Copies through the setters, so all four settings become non-default in the copy. Parent
        /// is left unset here; CategoryInstance.Clone attaches the copy through its AttributesName
        /// setter.
        /// </summary>
        public AttributesNameElement Clone()
        {
            return new AttributesNameElement
            {
                CategoryId = this.CategoryId,
                CategoryName = this.CategoryName,
                CategoryParentId = this.CategoryParentId,
                CategoryParentName = this.CategoryParentName
            };
        }

        ICategoryInstanceElement ICategoryInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Leaf of path navigation: an empty path returns this, and any further segment throws.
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
        /// Returns a fixed label whatever the settings hold.
        /// </summary>
        public override string ToString()
        {
            return "Attributes Names";
        }
    }
}
