/*
 * Holds the detail part of a level in a work-with-devices pattern instance and its ordered list of
 * sections, and acts as a non-collection data source scoped to the parent level. LoadFrom rebuilds
 * the object from a "Detail" pattern-instance element, including one SectionElement per grandchild
 * under "sections". SaveTo writes it back, emitting attributes only when they are non-default and
 * non-null. GetElement resolves a slash-separated child path by consuming one segment at a time
 * and handing the rest to layouts, grid data or sections.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class DetailElement : PanelElement, IDataSource, IDataView, IElementWithPath, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Paired with m_IsDeepLinkNameDefault: the setter clears the flag, and SaveTo writes
        /// deepLinkName only while that flag is false and the value is non-null.
        /// </summary>
        private string m_DeepLinkName;
        private bool m_IsDeepLinkNameDefault;
        /// <summary>
        /// Owned child collection; Initialize replaces it with an empty one parented to this
        /// detail, so each LoadFrom starts with no sections.
        /// </summary>
        private SectionsElement m_Sections;
        /// <summary>
        /// The detail reads its data in the scope of its parent level; SectionElement reaches the
        /// same level through Parent.Parent.
        /// </summary>
        LevelElement IDataSource.Level
            => this.Parent;

        bool IDataSource.IsCollection
            => false;

        /// <summary>
        /// IsCollection is always false here, so there is no collection SDT name and reading this
        /// always throws.
        /// </summary>
        string IDataSource.SdtCollectionName
        {
            get { throw new InvalidOperationException(); }
        }

        string IDataSource.SdtItemName
            => ObjectNames.Sdt(this);

        DataSelector IDataSource.DataSelector
            => null;

        string IDataSource.DataSelectorParameters
            => null;

        /// <summary>
        /// For a parent whose Path is "X", this yields "X/detail"; section paths build on it.
        /// </summary>
        public string Path
            => this.Parent.Path + "/detail";

        public DetailElement()
        {
            this.Initialize();
        }

        /// <summary>
        /// Resets the deep link name to an empty, default value and creates a fresh sections
        /// collection, discarding any sections held before.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this.m_DeepLinkName = "";
            this.m_IsDeepLinkNameDefault = true;
            this.m_Sections = new SectionsElement();
            this.m_Sections.Parent = this;
            this.m_Sections.ElementName = "sections";
        }

        /// <summary>
        /// Casts the base parent, so it throws InvalidCastException if the base parent is set to
        /// anything other than a LevelElement.
        /// </summary>
        public new LevelElement Parent
        {
            get { return (LevelElement)base.Parent; }
            internal set { base.Parent = value; }
        }

        public string DeepLinkName
        {
            get { return this.m_DeepLinkName; }
            set { this.m_DeepLinkName = value; this.m_IsDeepLinkNameDefault = false; }
        }

        public SectionsElement Sections
        {
            get { return this.m_Sections; }
        }

        public SectionElement AddSection()
        {
            SectionElement sectionElement = new SectionElement();
            this.m_Sections.Add(sectionElement);
            return sectionElement;
        }

        public SectionElement AddSection(string code)
        {
            SectionElement sectionElement = new SectionElement(code);
            this.m_Sections.Add(sectionElement);
            return sectionElement;
        }

        /// <summary>
        /// Matches on Code with C# string equality, which is ordinal and case-sensitive.
        /// </summary>
        public SectionElement FindSection(string code)
        {
            return this.Sections.Find(delegate(SectionElement sectionElement) { return sectionElement.Code == code; });
        }

        /// <summary>
        /// Rebuilds this detail from a stored element; the element must have Type "Detail" or a
        /// PatternInstanceException is thrown.
        /// </summary>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Detail")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Detail"));
            }

            // Initialize runs before base.LoadFrom so earlier state, including sections, is
            // cleared before the base fields are read.
            this.Initialize();
            base.LoadFrom(element);

            this.m_ElementName = element.Name;

            this.m_DeepLinkName = element.Attributes.GetPropertyValue<string>("deepLinkName");
            // Keeps the default flag as stored, so a value that was default when loaded is not
            // written back by SaveTo.
            this.m_IsDeepLinkNameDefault = element.Attributes.IsPropertyDefault("deepLinkName");

            // Only children named "sections" are read here; each grandchild must be a "Section"
            // element, otherwise SectionElement.LoadFrom throws.
            foreach (PatternInstanceElement elementChild in element.Children)
            {
                if (elementChild.Name == "sections")
                {
                    foreach (PatternInstanceElement element1Child in elementChild.Children)
                    {
                        SectionElement childSection = new SectionElement();
                        childSection.LoadFrom(element1Child);
                        this.Sections.Add(childSection);
                    }
                }
            }
        }

        /// <summary>
        /// Writes this detail into a "Detail" element, clearing the element first so no stale
        /// attributes or children remain.
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Detail")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Detail"));
            }

            element.Initialize();
            base.SaveTo(element);
            // The serializing flag is set around attribute writes and reset at the end; it is set
            // and cleared silently.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Save xproperties
            foreach (KeyValuePair<string, object> item in base.m_XProperties)
            {
                this.SaveAttribute(element, item.Key, item.Value, false);
            }
            // Save element attributes
            this.SaveAttribute(element, "deepLinkName", this.m_DeepLinkName, this.m_IsDeepLinkNameDefault);

            // Save element children
            if (this.m_Sections != null)
            {
                // The "sections" container is created only when there is at least one section; the
                // loop below runs only in that case, so its indexer lookup always finds the
                // container.
                if (this.m_Sections.Count > 0)
                {
                    element.Children.AddNewElement("sections");
                }

                foreach (SectionElement item in this.Sections)
                {
                    PatternInstanceElement childElement = element.Children["sections"].Children.AddNewElement("section");
                    item.SaveTo(childElement);
                }
            }

            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes nothing when the value is marked default or is null, so unset attributes keep
        /// whatever default the element supplies.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if ((!isAttDefault) && (attValue != null))
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Builds a new detail, copies the panel settings and deep link name, and adds a clone of
        /// each layout, grid data and section item.
        /// </summary>
        public DetailElement Clone()
        {
          DetailElement ret = new DetailElement();

          // base class definition
          ret.Caption = this.Caption;
          ret.Variables = this.Variables;
          ret.DataSelector = this.DataSelector;
          ret.DataSelectorParameters = this.DataSelectorParameters;
          ret.AutoRefreshTime = this.AutoRefreshTime;
          ret.Events = this.Events;
          ret.Rules = this.Rules;
          ret.Conditions = this.Conditions;
          ret.ShowAds = this.ShowAds;
          ret.AdsPosition = this.AdsPosition;
          ret.Share = this.Share;

          ret.PanelType = this.PanelType;

          ret.DeepLinkName = this.DeepLinkName;

          foreach (LayoutElement item in this.Layouts)
          {
              ret.Layouts.Add ((LayoutElement)item.Clone ());
          }

          foreach (GridDataElement item in this.GridDatas)
          {
              ret.GridDatas.Add ((GridDataElement)item.Clone ());
          }

          foreach (SectionElement item in this.Sections)
          {
              ret.Sections.Add ((SectionElement)item.Clone ());
          }


          return ret;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone ();
        }

        /// <summary>
        /// Consumes the list: the first segment is parsed into a child name and an index, removed,
        /// and the rest is passed to the chosen child; an out-of-range index returns null.
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;
            string childName;
            int accessor;
            WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out accessor);
            path.RemoveAt(0);

            if (childName == "layout")
            {
                if (Layouts != null && accessor >= 0 && accessor < Layouts.Count)
                    return Layouts[accessor].GetElement(path);
            }
            else if (childName == "gridData")
            {
                if (GridDatas != null && accessor >= 0 && accessor < GridDatas.Count)
                    return GridDatas[accessor].GetElement(path);
            }
            else if (childName == "sections")
            {
                // A lone "sections" segment returns the whole collection; otherwise the next
                // segment must be "section", and with index 1 and two sections it resolves into
                // the second section.
                if (path.Count == 0)
                    return Sections;
                WorkWithDevicesInstance.ParseChildPath(path[0], out string childName2, out int accessor2);
                if (childName2 != "section")
                {
                    throw new PatternInstanceException($"Child '{childName}/{childName2}' not found in '{GetType()}'.");
                }
                path.RemoveAt(0);
                if (Sections != null && accessor2 >= 0 && accessor2 < Sections.Count)
                    return Sections[accessor2].GetElement(path);
            }
            else
            {
                // Any name other than layout, gridData or sections is rejected rather than
                // returning null.
                throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
            }
            return null;
        }

        public override string ToString()
        {
            return "Detail";
        }
    }
}
