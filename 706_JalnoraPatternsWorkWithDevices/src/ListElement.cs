/*
 * Models a list panel under a level, working as a collection data source with a path. Initialize
 * resets the deep-link name to null and marks it as default. LoadFrom reads that name and its
 * default flag from a "List" instance element. SaveTo writes the extra properties, then writes the
 * deep-link name only if it is set and not default. Clone builds a new list: most settings are
 * assigned as they are, while each layout and grid data is cloned. GetElement walks a path down
 * into the layouts or grid datas.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;


namespace Jalnora.Patterns.WorkWithDevices
{
	public class ListElement : PanelElement, IDataSource, IDataView, IElementWithPath, IWorkWithDevicesInstanceElement
    {
        private DeepLinkNameProperty m_DeepLinkName;
        /// <summary>
        /// True while the deep-link name has not been set explicitly; SaveTo relies on it to skip
        /// writing the attribute.
        /// </summary>
        private bool m_IsDeepLinkNameDefault;


        LevelElement IDataSource.Level { get { return Parent; } }

        /// <summary>
        /// A list is always reported as a collection source, whatever it holds.
        /// </summary>
        bool IDataSource.IsCollection { get { return true; } }

        string IDataSource.SdtCollectionName { get { return ObjectNames.Sdt((IDataSource)this); } }

        string IDataSource.SdtItemName { get { return ObjectNames.SdtItem(this); } }

        /// <summary>
        /// If the parent level's path is "X", the list's path is "X/list".
        /// </summary>
        public String Path { get { return Parent.Path + "/list"; } }


        public ListElement()
        {
            Initialize();
        }


        public override void Initialize()
        {
            base.Initialize();

            m_DeepLinkName = null;
            m_IsDeepLinkNameDefault = true;
        }

        /// <summary>
        /// Casts the base parent, so a parent that is not a LevelElement throws
        /// InvalidCastException here.
        /// </summary>
        public new LevelElement Parent
        {
            get { return (LevelElement)base.Parent; }
            internal set { base.Parent = value; }
        }

        public DeepLinkNameProperty DeepLinkName
        {
            get 
            { 
                return m_DeepLinkName; 
            }
            // Any assignment, even null or an equal value, clears the default flag.
            set 
            { 
                m_DeepLinkName = value; 
                m_IsDeepLinkNameDefault = false; 
            }
        }



        /// <summary>
        /// Loads this instance from a pattern instance element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <remarks>
        /// </remarks>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");
            
            // Any type other than "List" is rejected before any state is reset.
            if ( element.Type != "List")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "List"));
            
            // State is reset before the base load, so values from an earlier load do not carry
            // over when an attribute is missing.
            Initialize();
            base.LoadFrom(element);
            m_ElementName = element.Name;
            m_DeepLinkName = element.Attributes.GetPropertyValue<DeepLinkNameProperty>("deepLinkName");
            // The default flag is taken from the stored attributes, so a loaded list that had no
            // explicit name stays default.
            m_IsDeepLinkNameDefault = element.Attributes.IsPropertyDefault("deepLinkName");
        }

        /// <summary>
        /// Saves this instance to a pattern instance element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <remarks>
        /// </remarks>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "List")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "List"));
            
            // The target element is reset first, so only what this method and the base class write
            // is kept.
            element.Initialize(); 
            base.SaveTo(element);
            
            // This marker is set silently for the duration of the writes and reset at the end of
            // the method.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Write attributes
            foreach (System.Collections.Generic.KeyValuePair<string, object> property in m_XProperties)
                SaveAttribute(element, property.Key, property.Value, false);
            
            // The deep-link name is passed with its default flag, so a default or null name is not
            // written.
            SaveAttribute(element, "deepLinkName", m_DeepLinkName, m_IsDeepLinkNameDefault);
            
            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            // An attribute is written only when it is both non-default and non-null; in every
            // other case nothing is written.
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public ListElement Clone()
        {
            ListElement l_element = new ListElement();

            l_element.Caption = this.Caption;
            l_element.Variables = this.Variables;
            l_element.DataSelector = this.DataSelector;
            l_element.DataSelectorParameters = this.DataSelectorParameters;
            l_element.AutoRefreshTime = this.AutoRefreshTime;
            l_element.Events = this.Events;
            l_element.Rules = this.Rules;
            l_element.Conditions = this.Conditions;
            
            l_element.ShowAds = this.ShowAds;
            l_element.AdsPosition = this.AdsPosition;
            l_element.Share = this.Share;
            l_element.PanelType = this.PanelType;
            // Assigning through the setter marks the clone's deep-link name as explicitly set,
            // even when the source's name was still default.
            l_element.DeepLinkName = this.DeepLinkName;
            // Layouts and grid datas are cloned item by item into the new list's collections,
            // unlike the settings above, which are assigned directly.
            foreach (LayoutElement layout in this.Layouts)
                l_element.Layouts.Add(layout.Clone());
            foreach (GridDataElement gdata in this.GridDatas)
               l_element.GridDatas.Add(gdata.Clone());
            
            return l_element;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Gets the <see cref="System.Object"/> with the specified path.
        /// </summary>
        /// <value>The <see cref="System.Object"/>.</value>
        /// <remarks>
        /// </remarks>
        internal override object GetElement(List<string> path)
        {
            // An empty path means this list itself is the target.
            if (path.Count == 0)
                return this;

            string childType;
            int childIndex;
            // The first path segment gives the child type and index. That segment is removed from
            // the caller's list before the rest is passed down.
            WorkWithDevicesInstance.ParseChildPath(path[0], out childType, out childIndex);

            path.RemoveAt(0);
            switch (childType)
            {
                case "layout":
                    // An index out of range, or a missing collection, falls through to return null
                    // instead of throwing.
                    if (this.Layouts != null && childIndex >= 0 && childIndex < this.Layouts.Count)                   
                        return this.Layouts[childIndex].GetElement(path);
                    break;
                case "gridData":
                    if (this.GridDatas != null && childIndex >= 0 && childIndex < this.GridDatas.Count)
                        return this.GridDatas[childIndex].GetElement(path);
                    break;
                // Only "layout" and "gridData" are known child types; any other type throws.
                default:
                    throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childType, GetType()));
            }
            return null;
        }
        #region Overrides of Object

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return "List";
        }

        #endregion
    }
}
