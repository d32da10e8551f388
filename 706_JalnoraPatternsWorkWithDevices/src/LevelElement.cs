/*
 * Represents one level of a Work With Devices pattern instance as an editable node, holding an id,
 * name and description plus optional list and detail children. LoadFrom fills it from a
 * PatternInstanceElement of type Level, and SaveTo writes it back. Each scalar value has an
 * is-default flag, so SaveTo only writes attributes that were loaded as non-default or were
 * assigned later. The owning WorkWithDevicesInstance sets Parent when the level is added to its
 * Levels collection, and both Path and Instance read that Parent. GetElement follows a split
 * internal path down into the list or detail child.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

using System.Globalization;
namespace Jalnora.Patterns.WorkWithDevices
{
    public class LevelElement : IElementWithPath, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the source element's name.
        /// </summary>
        protected String m_ElementName;
        /// <summary>
        /// Holds extra named values from SetPropertyValue; SaveTo writes each non-null one as an
        /// attribute of the saved element.
        /// </summary>
        protected IDictionary<String, Object> m_XProperties;
        private string m_Id;
        /// <summary>
        /// True while Id has never been assigned through its setter, or when the loaded attribute
        /// was reported as default; SaveTo then leaves "id" out.
        /// </summary>
        private bool m_IsIdDefault;
        private string m_Name;
        private bool m_IsNameDefault;
        private string m_Description;
        private bool m_IsDescriptionDefault;
        private ListElement m_List;
        private DetailElement m_Detail;
        /// <summary>
        /// Not set by this class; the owner's Levels_ItemAdded handler assigns it through the
        /// internal setter.
        /// </summary>
        private WorkWithDevicesInstance m_Parent;
        private string m_InternalPath;

        public string Path
        {
            get
            {
                // Builds an id-based selector under the parent's "/instance" path, with the id
                // passed through XPathUtils.ToLiteral. It throws if the level has no Parent yet,
                // for example right after new LevelElement() and before it is added to Levels.
                return Parent.Path + "/level[@id=" + XPathUtils.ToLiteral(Id) + "]";
            }
        }

        public LevelElement()
        {
            Initialize();
        }
        public LevelElement(string id)
        {
            Initialize();
            // Uses the setter rather than the field, so the id is marked non-default and SaveTo
            // writes it even when it is empty.
            this.Id = id;
        }
        public void Initialize()
        {
            // Resets every field except Parent and InternalPath, so a reused object keeps its
            // place in the tree.
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<String, Object>();
            m_Id = "";
            m_IsIdDefault = true;
            m_Name = "";
            m_IsNameDefault = true;
            m_Description = "";
            m_IsDescriptionDefault = true;
            m_List = null;
            m_Detail = null;
        }

        #region Properties

        public WorkWithDevicesInstance Instance
        {
            // Delegates up the tree; when the parent is a WorkWithDevicesInstance, its explicit
            // Instance returns itself, so the chain ends there.
            get { return ((IWorkWithDevicesInstanceElement)Parent).Instance; }
        }

        public WorkWithDevicesInstance Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
        {
            get { return this.Parent; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }

        #endregion

        #region IPropertiesBag Members

        public void SetPropertyValue(string name, object val)
        {
            // Overwrites any earlier value stored under the same name.
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        public string Id
        {
            get { return m_Id; }
            set
            {
                m_Id = value;
                // Any assignment, even of the current value, counts as an explicit value for
                // SaveTo.
                m_IsIdDefault = false;
            }
        }
        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
                m_IsNameDefault = false;
            }
        }
        public string Description
        {
            get { return m_Description; }
            set
            {
                m_Description = value;
                m_IsDescriptionDefault = false;
            }
        }

        public ListElement List
        {
            get { return m_List; }
            set
            {
                m_List = value;
                // Re-parents the new child so its own Parent-based lookups resolve through this
                // level; assigning null just detaches it from this level.
                if (m_List != null)
                    m_List.Parent = this;
            }
        }
        public DetailElement Detail
        {
            get { return m_Detail; }
            set
            {
                m_Detail = value;
                if (m_Detail != null)
                    m_Detail.Parent = this;
            }
        }

        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "Level")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Level"));

            // Clears the old values and the list and detail children, so reloading does not mix
            // stale children with the newly loaded ones.
            Initialize();
            m_ElementName = element.Name;
            // Fields are assigned directly instead of through the setters, so the default flags
            // mirror the source attributes rather than being forced to false.
            m_Id = element.Attributes.GetPropertyValue<string>("id");
            m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
            m_Name = element.Attributes.GetPropertyValue<string>("name");
            m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
            m_Description = element.Attributes.GetPropertyValue<string>("description");
            m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");

            // Child names other than "list" and "detail" are ignored; if "list" or "detail"
            // appears more than once, the last one read wins.
            foreach (PatternInstanceElement childElement in element.Children)
            {
                switch (childElement.Name)
                {
                    case "list":
                        ListElement childList = new ListElement();
                        childList.LoadFrom(childElement);
                        this.List = childList;
                        break;
                    case "detail":
                        DetailElement childDetail = new DetailElement();
                        childDetail.LoadFrom(childElement);
                        this.Detail = childDetail;
                        break;
                }
            }
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "Level")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Level"));

            // Resets the target element before writing, so the element ends up holding only what
            // this object saves.
            element.Initialize();
            // The serializing marker stays set while attributes and children are written and is
            // removed at the end of the method.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written first and the known attributes after them.
            foreach (KeyValuePair<String, Object> kvp in m_XProperties)
            {
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }
            SaveAttribute(element, "id", m_Id, m_IsIdDefault);
            SaveAttribute(element, "name", m_Name, m_IsNameDefault);
            SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);

            if (m_List != null)
            {
                // Children are added in the order list, then detail, which is the order LoadFrom
                // later reads them back in.
                PatternInstanceElement childList = element.Children.AddNewElement("list");
                m_List.SaveTo(childList);
            }
            if (m_Detail != null)
            {
                PatternInstanceElement childDetail = element.Children.AddNewElement("detail");
                m_Detail.SaveTo(childDetail);
            }

            // InternalPath is refreshed from the target element after writing, so it reflects the
            // element the object was last saved to.
            InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName, Object attValue, bool isAttDefault)
        {
            // Skips default values and nulls alike; a value explicitly set to null is therefore
            // never written.
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        public LevelElement Clone()
        {
            LevelElement cloned = new LevelElement();
            // Copies through the setters, so every copied value is marked non-default. Extra
            // properties, Parent and InternalPath are not copied.
            cloned.Id = this.Id;
            cloned.Name = this.Name;
            cloned.Description = this.Description;
            if (this.List != null)
                cloned.List = this.List.Clone();
            if (this.Detail != null)
                cloned.Detail = this.Detail.Clone();
            return cloned;
        }
        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        internal object GetElement(List<string> path)
        {
            // An empty remaining path means this level itself is the target.
            if (path.Count == 0)
                return this;
            string childName;
            int childIndex;
            // Only the name part is used here; the parsed index is ignored for the single list and
            // detail children.
            WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out childIndex);
            // Consumes the first segment so that the child continues with the rest of the path,
            // which mutates the caller's list.
            path.RemoveAt(0);
            switch (childName)
            {
                case "list":
                    if (this.List != null)
                        return this.List.GetElement(path);
                    break;
                case "detail":
                    if (this.Detail != null)
                        return this.Detail.GetElement(path);
                    break;
                default:
                    // Any segment other than "list" or "detail" throws; a known child that is
                    // absent instead gives null.
                    throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
            }
            return null;
        }

        public override String ToString()
        {
            // Formats with the current culture, for example "Level (Main)" for Name "Main".
            return String.Format(CultureInfo.CurrentCulture, "Level ({0})", Name);
        }
    }
}
