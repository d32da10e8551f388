/*
 * Models a layout section of a work-with-devices pattern instance: a control name, an optional
 * theme class and an ordered list of item children. LoadFrom reads a "LayoutSection"
 * PatternInstanceElement into fields, SaveTo writes them back, and GetElement walks a path down
 * into the items. Each value keeps a paired default flag: setters clear it, LoadFrom copies it
 * from the element, and SaveTo writes only values that are non-default and non-null. Items added
 * through the collection get this section as parent, which lets them reach Instance and its model.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutSectionElement
        : IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// LoadFrom sets this to the element name; it stays "&lt;Unknown&gt;" for sections built in
        /// code.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Free-form extension properties set by SetPropertyValue; SaveTo writes every non-null
        /// entry as an attribute before the named attributes.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Custom property text filled by OnLoadedFrom; only LoadFrom sets it, so it is null on
        /// sections built in code or cloned.
        /// </summary>
        public string ST_CustomProperties
        {
            get;
            private set;
        }

        private string m_ControlName;
        /// <summary>
        /// True while ControlName still holds its default; SaveTo then skips the controlName
        /// attribute.
        /// </summary>
        private bool m_IsControlNameDefault;
        private PatternThemeClassReference m_Class;
        private bool m_IsClassDefault;
        private BaseCollection<LayoutSectionItemElement> m_Items;
        public LayoutSectionElement()
        {
            Initialize();
        }

        public LayoutSectionElement(string controlName)
        {
            Initialize();
            ControlName = controlName;
        }

        /// <summary>
        /// Resets all state to defaults and replaces the item collection with a new one hooked to
        /// Items_ItemAdded. LoadFrom calls it first so that reloading starts from a clean state.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_Items = new BaseCollection<LayoutSectionItemElement>();
            m_Items.ItemAdded += Items_ItemAdded;
        }

        /// <summary>
        /// Reached through the Parent chain, so Parent must be set before this is read.
        /// </summary>
        public WorkWithDevicesInstance Instance
        {
            get { return Parent.Instance; }
        }

        private IWorkWithDevicesInstanceElement m_Parent;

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


        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        
        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public string ControlName
        {
            get { return m_ControlName; }

            set
            {
                m_ControlName = value;
                m_IsControlNameDefault = false;
            }
        }

        [TypeConverter(typeof(PatternThemeClassReferenceConverter))]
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
        /// Text form of ClassReference, resolved against the instance model, so it needs a parent
        /// chain whenever a class is set or assigned. The getter returns an empty string when no
        /// class is set. Assigning null is ignored and keeps the current class and flag.
        /// </summary>
        public string Class
        {
            get { return m_Class != null ? m_Class.ToString(Instance.Model) : string.Empty; }
            set
            {
                if (value != null)
                {
                    m_Class = new PatternThemeClassReference(Instance.Model, value);
                    m_IsClassDefault = false;
                }
            }
        }

        [TypeConverter(typeof(CollectionConverter))]
        public IBaseCollection<LayoutSectionItemElement> Items
        {
            get { return m_Items; }
        }

        /// <summary>
        /// Creates an empty item and adds it through the collection, so Items_ItemAdded sets its
        /// parent before it is returned.
        /// </summary>
        public LayoutSectionItemElement AddLayoutSectionItem()
        {
            LayoutSectionItemElement newLayoutSectionItem = new LayoutSectionItemElement();
            m_Items.Add(newLayoutSectionItem);
            return newLayoutSectionItem;
        }


        /// <summary>
        /// Runs for each item added to m_Items, including those added by LoadFrom and Clone, so
        /// every child's Parent points at this section.
        /// </summary>
        private void Items_ItemAdded(object sender, CollectionItemEventArgs<LayoutSectionItemElement> e)
        {
            e.Data.Parent = this;
        }

        private string m_InternalPath;

        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        /// <summary>
        /// After the type check, Initialize clears earlier state, and then each attribute and its
        /// default flag are copied from the element. Only children named "item" become items; other
        /// children are skipped. Custom properties are read last, in OnLoadedFrom.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "LayoutSection")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutSection"));

            Initialize();
            m_ElementName = element.Name;
            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");

            foreach (PatternInstanceElement childElement in element.Children)
            {
                if (childElement.Name == "item")
                {
                    LayoutSectionItemElement lItem = new LayoutSectionItemElement();
                    lItem.LoadFrom(childElement);
                    Items.Add(lItem);
                }
            }

            OnLoadedFrom(element);
        }

        private void OnLoadedFrom(PatternInstanceElement element)
        {
            ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
        }

        /// <summary>
        /// Clears the target element and sets the serializing mark for the whole write, then resets
        /// it. Attributes are written in this order: extension properties, controlName, class. Each
        /// item is saved into a new "item" child, and InternalPath is taken from the element after
        /// the children exist.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "LayoutSection")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutSection"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);

            if (Items != null)
                foreach (LayoutSectionItemElement lItem in Items)
                {
                    PatternInstanceElement child = element.Children.AddNewElement("item");
                    lItem.SaveTo(child);
                }
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes the attribute only when it is not marked default and the value is non-null.
        /// Extension properties pass false, so only their null values are skipped.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        /// <summary>
        /// Copies the control name, class reference and cloned items through the public setters, so
        /// the copy flags both values as non-default and SaveTo writes them when non-null. Parent,
        /// element name, extension properties and custom properties are not carried over.
        /// </summary>
        public LayoutSectionElement Clone()
        {
            var lSection = new LayoutSectionElement();
            lSection.ControlName = ControlName;
            lSection.ClassReference = ClassReference;
            foreach (var lItem in Items)
            {
                lSection.Items.Add(lItem.Clone());
            }
            return lSection;
        }


        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }


		/// <summary>
		/// Takes the first path segment, splits it with ParseChildPath into a name and an index,
		/// and removes it from the caller's list. For name "item" with index 1 and three items, it
		/// recurses into Items[1] with the remaining segments. An index of 3 or a negative index
		/// returns null. An empty path returns this section, and any other name throws.
		/// </summary>
		[SuppressMessage("Gx.Analyzers", "MA0057", Justification = "The path parameter will be modified by child calls.")]
		internal object GetElement(List<string> path)
        {
            if (path.Count == 0) return this;

			WorkWithDevicesInstance.ParseChildPath(path[0], out string pName, out int pIndex);
            path.RemoveAt(0);

            if (pName == "item")
            {
                if (Items != null && pIndex >= 0 && pIndex < Items.Count)
                    return Items[pIndex].GetElement(path);
                return null;
            }
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", pName, GetType()));
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
        }

    }
}
