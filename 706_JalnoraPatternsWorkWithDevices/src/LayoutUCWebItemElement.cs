/*
 * Models a user-control item in a work-with-devices layout: an integer control type and a list of
 * layout table children. LoadFrom reads a "LayoutUCWebItem" PatternInstanceElement and keeps its
 * model. It reads custom properties either against the user control's property definitions or,
 * when the UserControlsManager returns a MissingControlDefinition, from the raw serialized
 * attributes. SaveTo writes the non-default values and one "table" child per table, and GetElement
 * follows paths into the tables. Tables added through the collection get this item as parent.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutUCWebItemElement
        : IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Model of the loaded element. Only OnLoadedFrom assigns it, and ST_UserControlType relies
        /// on it.
        /// </summary>
        private KBModel m_Model;

        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Looks up the control definition for GxControlType in m_Model and returns its name, so it
        /// depends on LoadFrom having set the model.
        /// </summary>
        public string ST_UserControlType
        {
            get { return CalroRaServices.UserControlsManager.GetControlInfoById(m_Model, GxControlType).Name; }
        }
        public string ST_CustomProperties
        {
            get;
            private set;
        }

        /// <summary>
        /// Control type id, 0 after Initialize; OnLoadedFrom and ST_UserControlType use it to find
        /// the control definition.
        /// </summary>
        private int m_GxControlType;
        private bool m_IsGxControlTypeDefault;
        private BaseCollection<LayoutTableElement> m_Tables;
        public LayoutUCWebItemElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the element name, extension properties and control type, and replaces the table
        /// collection with a new one hooked to Tables_ItemAdded. m_Model is not reset here.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_GxControlType = 0;
            m_IsGxControlTypeDefault = true;
            m_Tables = new BaseCollection<LayoutTableElement>();
            m_Tables.ItemAdded += Tables_ItemAdded;
        }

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

        public int GxControlType
        {
            get { return m_GxControlType; }

            set
            {
                m_GxControlType = value;
                m_IsGxControlTypeDefault = false;
            }
        }

        [TypeConverter(typeof(CollectionConverter))]
        public IBaseCollection<LayoutTableElement> Tables
        {
            get { return m_Tables; }
        }

        public LayoutTableElement AddLayoutTable()
        {
            LayoutTableElement newLayoutTable = new LayoutTableElement();
            m_Tables.Add(newLayoutTable);
            return newLayoutTable;
        }

        /// <summary>
        /// Like the parameterless overload, but passes id to the table constructor. FindLayoutTable
        /// matches on that Id.
        /// </summary>
        public LayoutTableElement AddLayoutTable(string id)
        {
            LayoutTableElement newLayoutTable = new LayoutTableElement(id);
            m_Tables.Add(newLayoutTable);
            return newLayoutTable;
        }

		/// <summary>
		/// Returns the first table whose Id equals id, using ordinal string comparison.
		/// </summary>
		public LayoutTableElement FindLayoutTable(string id)
		{
			return Tables.Find(layoutTableElement => layoutTableElement.Id == id);
		}


        /// <summary>
        /// Runs for each table added to m_Tables, including those added by LoadFrom and Clone, and
        /// points the table's Parent at this item.
        /// </summary>
        private void Tables_ItemAdded(object sender, CollectionItemEventArgs<LayoutTableElement> e)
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
        /// After the type check, Initialize resets state, and then gxControlType and its default
        /// flag are read. Each "table" child is loaded into a new table, and other children are
        /// ignored. OnLoadedFrom runs last because it needs GxControlType to choose the control
        /// definition.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "LayoutUCWebItem")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutUCWebItem"));

            Initialize();
            m_ElementName = element.Name;
            m_GxControlType = element.Attributes.GetPropertyValue<int>("gxControlType");
            m_IsGxControlTypeDefault = element.Attributes.IsPropertyDefault("gxControlType");

            foreach (PatternInstanceElement childElement in element.Children)
            {
                if (childElement.Name == "table")
                {
                    LayoutTableElement lTable = new LayoutTableElement();
                    lTable.LoadFrom(childElement);
                    Tables.Add(lTable);
                }
            }

            OnLoadedFrom(element);
        }

        /// <summary>
        /// Takes the model from the element's instance part and finds the control definition for
        /// GxControlType. For a MissingControlDefinition, every serialized attribute name and value
        /// is collected, the PATTERN_ELEMENT_CUSTOM_PROPERTIES value is appended, and the
        /// dictionary is converted to text. Otherwise the custom properties are read using the
        /// definition's property list.
        /// </summary>
        private void OnLoadedFrom(PatternInstanceElement element)
        {
            m_Model = element.InstancePart.Model;
            ControlDefinition lUCInfo = CalroRaServices.UserControlsManager.GetControlInfoById(m_Model, GxControlType);
            if (lUCInfo is MissingControlDefinition)
            {
                Dictionary<string, string> defaultCustomProperties = new Dictionary<string, string>();
                foreach (var property in element.Attributes.SerializedProperties())
                {
                    defaultCustomProperties.Add(property.Name, property.Value);
                }
                var customProperties = element.Attributes.GetPropertyValue<string>("PATTERN_ELEMENT_CUSTOM_PROPERTIES");
                defaultCustomProperties.Add("PATTERN_ELEMENT_CUSTOM_PROPERTIES", customProperties);
                ST_CustomProperties = LayoutDataItemElement.ConvertCustomProperties(defaultCustomProperties);
            }
            else
            {
                ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element, lUCInfo.GetPropertiesDefinition());
            }
        }

        /// <summary>
        /// Clears the element and sets the serializing mark. It writes the extension properties and
        /// then gxControlType, saves each table into a new "table" child, records InternalPath
        /// after the children exist and resets the mark.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "LayoutUCWebItem")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutUCWebItem"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "gxControlType", m_GxControlType, m_IsGxControlTypeDefault);

            if (Tables != null)
                foreach (LayoutTableElement lTable in Tables)
                {
                    PatternInstanceElement child = element.Children.AddNewElement("table");
                    lTable.SaveTo(child);
                }
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that are not marked default and non-null. The boxed int control type
        /// is never null, so only its flag decides.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        /// <summary>
        /// Copies the control type through its setter, so the copy flags it as non-default, and
        /// adds clones of each table. m_Model, element name, extension properties and custom
        /// properties are not copied.
        /// </summary>
        public LayoutUCWebItemElement Clone()
        {
            LayoutUCWebItemElement lUCWebItemElement = new LayoutUCWebItemElement();
            lUCWebItemElement.GxControlType = GxControlType;
            foreach (var lTable in Tables)
            {
                lUCWebItemElement.Tables.Add(lTable.Clone());
            }
            return lUCWebItemElement;
        }


        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }


		/// <summary>
		/// An empty path returns this item. Otherwise the first segment is parsed into a name and
		/// an index and removed from the caller's list. For "table" with an index inside the range
		/// 0 to Count-1, it recurses into that table; an index outside that range returns null. Any
		/// other name throws.
		/// </summary>
		[SuppressMessage("Gx.Analyzers", "MA0057", Justification = "The path parameter will be modified by child calls.")]
		internal object GetElement(List<string> path)
        {
            if (path.Count == 0) return this;

			WorkWithDevicesInstance.ParseChildPath(path[0], out string pName, out int pIndex);
            path.RemoveAt(0);

            if (pName == "table")
            {
                if (Tables != null && pIndex >= 0 && pIndex < Tables.Count)
                    return Tables[pIndex].GetElement(path);
                return null;
            }
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", pName, GetType()));
        }

        /// <summary>
        /// Returns a fixed label whatever the control type.
        /// </summary>
        public override string ToString()
        {
            return "UCWeb";
        }
    }
}
