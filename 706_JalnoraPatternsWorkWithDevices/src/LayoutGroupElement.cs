/*
 * Holds the settings of one layout group in a Work With Devices pattern instance and copies them
 * to and from a "LayoutGroup" PatternInstanceElement. Each setting is a backing field paired with
 * an is-default flag. Initialize sets fixed defaults with every flag true, public setters clear
 * the flag, LoadFrom copies both value and flag from the element's attributes, and SaveTo writes
 * back only values whose flag is false. The group keeps one LayoutTableElement child linked to it
 * through Parent, and LoadFrom, SaveTo, Clone and GetElement all recurse into that table.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using System.Globalization;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutGroupElement : ILayoutElement, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the source element's name; nothing else in
        /// the class changes it.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Free-form values added through SetPropertyValue. SaveTo writes each one as an attribute
        /// whatever its default state, skipping only null values. Setting the same name again
        /// replaces the earlier value.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        private string m_Id;
        /// <summary>
        /// Each m_Is...Default flag records whether its value still comes from Initialize or from
        /// an unchanged attribute. SaveTo leaves a setting out while its flag is true, so the saved
        /// element keeps its own default for it.
        /// </summary>
        private bool m_IsIdDefault;
        private string m_ControlName;
        private bool m_IsControlNameDefault;
        private string m_Caption;
        private bool m_IsCaptionDefault;
        private bool m_AutoGrow;
        private bool m_IsAutoGrowDefault;
        private PatternThemeClassReference m_Class;
        private bool m_IsClassDefault;
        private bool m_Visible;
        private bool m_IsVisibleDefault;
        private string m_InvisibleMode;
        private bool m_IsInvisibleModeDefault;
        private bool m_Enabled;
        private bool m_IsEnabledDefault;
        /// <summary>
        /// Initialize always creates this table and the Table setter rejects null, so a group built
        /// by this class always has one.
        /// </summary>
        private LayoutTableElement m_Table;

        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;


        /// <summary>
        /// Yields the table as the only layout child, so the sequence has zero or one items.
        /// </summary>
        IEnumerable<ILayoutElement> ILayoutElement.Items
        {
            get
            {
                if (Table != null)
                    yield return Table;
            }
        }

        /// <summary>
        /// Set only at the end of LoadFrom, from LayoutDataItemElement.ReadCustomProperties; it
        /// stays null for groups built in code or by Clone.
        /// </summary>
        public string ST_CustomProperties { get; private set; }

        public LayoutGroupElement()
        {
            Initialize();
        }

        /// <summary>
        /// Going through the Id setter marks the id as non-default, so SaveTo writes it, unlike the
        /// untouched empty id of the parameterless constructor.
        /// </summary>
        public LayoutGroupElement(string id)
        {
            Initialize();
            Id = id;
        }

        /// <summary>
        /// Resets every setting to its default with its flag true, empties the extra properties and
        /// replaces the table with a new empty one parented to this group. LoadFrom calls it before
        /// reading, so nothing from an earlier state survives a load.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Id = (string)"";
            m_IsIdDefault = true;
            m_ControlName = (string)"";
            m_IsControlNameDefault = true;
            m_Caption = (string)"";
            m_IsCaptionDefault = true;
            m_AutoGrow = (bool)true;
            m_IsAutoGrowDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_Visible = (bool)true;
            m_IsVisibleDefault = true;
            // Same text as InvisibleModeValue.KeepSpace.
            m_InvisibleMode = (string)"Keep Space";
            m_IsInvisibleModeDefault = true;
            m_Enabled = (bool)true;
            m_IsEnabledDefault = true;
            m_Table = new LayoutTableElement();
            m_Table.Parent = this;
        }

        /// <summary>
        /// Walks up the parent chain, so it throws when no Parent is set. Class, which needs
        /// Instance.Model, therefore works only on an attached group.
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
                return this.m_ElementName;
            }
        }

        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public string Id
        {
            get
            {
                return m_Id;
            }
            // Like every setter here, assigning even the current value clears the default flag, so
            // the value is written on the next save.
            set
            {
                m_Id = (string)(value);
                m_IsIdDefault = false;
            }
        }

        public string ControlName
        {
            get
            {
                return m_ControlName;
            }
            set
            {
                m_ControlName = (string)(value);
                m_IsControlNameDefault = false;
            }
        }

        public string Caption
        {
            get
            {
                return m_Caption;
            }
            set
            {
                m_Caption = (string)(value);
                m_IsCaptionDefault = false;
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
                m_AutoGrow = (bool)(value);
                m_IsAutoGrowDefault = false;
            }
        }
        /// <summary>
        /// Assigning null still clears the flag, but SaveAttribute skips null values, so no class
        /// attribute is written.
        /// </summary>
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
        /// Text form of ClassReference resolved against Instance.Model, or an empty string when no
        /// class is set. The setter ignores null and leaves the previous class and its flag
        /// untouched.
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
                m_Visible = (bool)(value);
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
                m_InvisibleMode = (string)(value);
                m_IsInvisibleModeDefault = false;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = (bool)(value);
                m_IsEnabledDefault = false;
            }
        }

        /// <summary>
        /// The assigned table is re-parented to this group so its own Instance lookups climb
        /// through it.
        /// </summary>
        public LayoutTableElement Table
        {
            get
            {
                return m_Table;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                m_Table = value;
                m_Table.Parent = this;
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

        /// <summary>
        /// Reads the group from an element of type "LayoutGroup" and throws
        /// PatternInstanceException for any other type. InternalPath is copied before the type
        /// check, so it changes even when the load then fails.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            this.InternalPath = element.InternalPath;

            if (!string.Equals(element.Type, "LayoutGroup"))
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutGroup"));
            }
            // Must run before the attribute reads, because it resets the table and extra
            // properties that the element does not supply.
            Initialize();


            m_ElementName = element.Name;

            m_Id = (string)(element.Attributes.GetPropertyValue<string>("id"));
            m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
            m_ControlName = (string)(element.Attributes.GetPropertyValue<string>("controlName"));
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_Caption = (string)(element.Attributes.GetPropertyValue<string>("caption"));
            m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
            m_AutoGrow = (bool)(element.Attributes.GetPropertyValue<bool>("AutoGrow"));
            m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            m_Visible = (bool)(element.Attributes.GetPropertyValue<bool>("visible"));
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
            m_InvisibleMode = (string)(element.Attributes.GetPropertyValue<string>("invisibleMode"));
            m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
            m_Enabled = (bool)(element.Attributes.GetPropertyValue<bool>("enabled"));
            m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
            // Only a child named "table" is used and other children are ignored. With no table
            // child, the empty table from Initialize remains.
            foreach (PatternInstanceElement child in element.Children)
            {
                switch (child.Name)
                {
                    case "table":
                        {
                            LayoutTableElement newChild = new LayoutTableElement();
                            newChild.LoadFrom(child);
                            Table = newChild;
                            break;
                        }
                }
            }
            OnLoadedFrom(element);
        }

        private void OnLoadedFrom(PatternInstanceElement element)
        {
            ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
        }

        /// <summary>
        /// Writes the group into a "LayoutGroup" element, flagging the element as serializing for
        /// the duration. Extra properties go first, so a fixed setting with the same name wins:
        /// SetPropertyValue("caption", "A") with Caption set to "B" saves "B", but with Caption
        /// still default "A" remains.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (!string.Equals(element.Type, "LayoutGroup"))
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutGroup"));
            }
            element.Initialize();

            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "id", m_Id, m_IsIdDefault);
            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
            SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
            SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
            if (m_Table != null)
            {
                // The table is written into the element's child named "table".
                PatternInstanceElement child = element.Children["table"];
                m_Table.SaveTo(child);
            }
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only when the value is not marked default and is not null. For example, a Caption
        /// never assigned keeps its flag true, so no caption attribute appears.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && !(attValue == null))
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        /// <summary>
        /// Copies through the public setters, so every flag in the copy is false and saving the
        /// copy writes every non-null value. The table is cloned through Table.Clone. Extra
        /// properties, InternalPath, ST_CustomProperties and Parent are not carried over, so the
        /// copy must be attached before Class or Instance can be read.
        /// </summary>
        public LayoutGroupElement Clone()
        {
            LayoutGroupElement clone = new LayoutGroupElement();
            clone.Id = Id;
            clone.ControlName = ControlName;
            clone.Caption = Caption;
            clone.AutoGrow = AutoGrow;
            clone.ClassReference = ClassReference;
            clone.Visible = Visible;
            clone.InvisibleMode = InvisibleMode;
            clone.Enabled = Enabled;
            clone.Table = Table.Clone();

            return clone;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Resolves a list of child segments and consumes the caller's list, removing one entry per
        /// step. An empty list returns this group, a path starting with "table" passes the rest to
        /// the table's GetElement, and any other name throws PatternInstanceException.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;

            string name;
            int ordinal;
            WorkWithDevicesInstance.ParseChildPath(path[0], out name, out ordinal);
            path.RemoveAt(0);
            switch (name)
            {
                case "table":
                    {
                        if (Table != null)
                            return Table.GetElement(path);
                        return null;
                    }
            }

            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
        }

        /// <summary>
        /// Shows ControlName, which is empty for a new group.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
        }

        /// <summary>
        /// Texts for InvisibleMode; Initialize uses KeepSpace as the default.
        /// </summary>
        public static class InvisibleModeValue
        {
            public const string KeepSpace = "Keep Space";
            public const string CollapseSpace = "Collapse Space";
        }
    }
}
