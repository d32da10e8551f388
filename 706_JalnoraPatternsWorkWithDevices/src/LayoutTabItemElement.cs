/*
 * Holds the settings of one tab page inside a tab element of a Work With Devices pattern instance
 * and copies them to and from a "LayoutTabItem" PatternInstanceElement. Every setting has a value
 * field and an is-default flag. Initialize fills defaults with flags true, setters clear the flag,
 * LoadFrom reads value and flag from element attributes, and SaveTo writes only non-default,
 * non-null values. Images are kept both as a resolved Image and as a KBObjectReference: loading
 * restores only the reference, and the Image is resolved through Instance.Model on first read. The
 * tab owns one LayoutTableElement that loading, saving, cloning and path lookup all recurse into.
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
    public class LayoutTabItemElement : ILayoutElement, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the source element's name.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Free-form values from SetPropertyValue. SaveTo writes each non-null one before the fixed
        /// settings, so a fixed setting of the same name that is not default overwrites it.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        private string m_Id;
        /// <summary>
        /// Each m_Is...Default flag records whether its value is still the Initialize default or an
        /// unchanged attribute. SaveTo leaves a setting out while its flag is true.
        /// </summary>
        private bool m_IsIdDefault;
        private string m_ItemControlName;
        private bool m_IsItemControlNameDefault;
        private PatternThemeClassReference m_SelClass;
        private bool m_IsSelClassDefault;
        private PatternThemeClassReference m_ItemClass;
        private bool m_IsItemClassDefault;
        private string m_Caption;
        private bool m_IsCaptionDefault;
        private bool m_ItemVisible;
        private bool m_IsItemVisibleDefault;
        private bool m_ItemEnabled;
        private bool m_IsItemEnabledDefault;
        /// <summary>
        /// The image is held twice: m_Image caches the resolved object and m_ImageReference is what
        /// gets saved. After LoadFrom only the reference is filled, and the Image getter fills the
        /// cache from it.
        /// </summary>
        private Image m_Image;
        private KBObjectReference m_ImageReference;
        private bool m_IsImageDefault;
        /// <summary>
        /// Same pairing as the selected image, for the picture shown while the tab is not selected.
        /// </summary>
        private Image m_UnselectedImage;
        private KBObjectReference m_UnselectedImageReference;
        private bool m_IsUnselectedImageDefault;
        private string m_ImagePosition;
        private bool m_IsImagePositionDefault;
        private string m_AccessibleName;
        private bool m_IsAccessibleNameDefault;
        private string m_AccessibleNameControl;
        private bool m_IsAccessibleNameControlDefault;
        private string m_AccessibleNameCustom;
        private bool m_IsAccessibleNameCustomDefault;
        private LayoutTableElement m_Table;

        /// <summary>
        /// Typed as a tab element, so a tab item hangs only under one; ST_Index and Instance both
        /// read through it.
        /// </summary>
        private LayoutTabElement m_Parent;
        private string m_InternalPath;


        /// <summary>
        /// Yields the table as the only layout child, zero or one items.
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
        /// One-based position of this item among the parent's Items, so the first tab gives 1 and
        /// the third gives 3. It needs Parent to be set.
        /// </summary>
        public int ST_Index
        {
            get
            {
                return Parent.Items.IndexOf(this) + 1;
            }
        }

        public LayoutTabItemElement()
        {
            Initialize();
        }

        public LayoutTabItemElement(string id)
        {
            Initialize();
            // Using the Id setter clears the id's default flag, so SaveTo writes it.
            Id = id;
        }

        /// <summary>
        /// Resets every setting to its default with its flag true, empties extra properties and
        /// replaces the table with a new one parented to this item. LoadFrom calls it before
        /// reading attributes, so an earlier state cannot leak into a load.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Id = (string)"";
            m_IsIdDefault = true;
            m_ItemControlName = (string)"";
            m_IsItemControlNameDefault = true;
            m_SelClass = null;
            m_IsSelClassDefault = true;
            m_ItemClass = null;
            m_IsItemClassDefault = true;
            m_Caption = (string)"";
            m_IsCaptionDefault = true;
            m_ItemVisible = (bool)true;
            m_IsItemVisibleDefault = true;
            m_ItemEnabled = (bool)true;
            m_IsItemEnabledDefault = true;
            m_Image = null;
            m_ImageReference = null;
            m_IsImageDefault = true;
            m_UnselectedImage = null;
            m_UnselectedImageReference = null;
            m_IsUnselectedImageDefault = true;
            // Same text as ImagePositionValue.PlatformDefault; the AccessibleName default below
            // matches AccessibleNameValue.Custom.
            m_ImagePosition = (string)"Platform Default";
            m_IsImagePositionDefault = true;
            m_AccessibleName = (string)"Custom";
            m_IsAccessibleNameDefault = true;
            // Unlike the other strings this one starts as null, so SaveAttribute writes nothing
            // for it until a non-null name is assigned.
            m_AccessibleNameControl = null;
            m_IsAccessibleNameControlDefault = true;
            m_AccessibleNameCustom = (string)"";
            m_IsAccessibleNameCustomDefault = true;
            m_Table = new LayoutTableElement();
            m_Table.Parent = this;
        }

        /// <summary>
        /// Reads Instance through the parent's IWorkWithDevicesInstanceElement view. With no Parent
        /// set this throws, and so do SelClass, ItemClass and image resolution, which all need the
        /// model.
        /// </summary>
        public WorkWithDevicesInstance Instance
        {
            get
            {
                return ((IWorkWithDevicesInstanceElement)Parent).Instance;
            }
        }

        public LayoutTabElement Parent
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
            set
            {
                m_Id = (string)(value);
                m_IsIdDefault = false;
            }
        }

        public string ItemControlName
        {
            get
            {
                return m_ItemControlName;
            }
            set
            {
                m_ItemControlName = (string)(value);
                m_IsItemControlNameDefault = false;
            }
        }
        /// <summary>
        /// Assigning null still clears the flag, but SaveAttribute skips null values, so no
        /// selClass attribute is written.
        /// </summary>
        public PatternThemeClassReference SelClassReference
        {
            get { return m_SelClass; }
            set
            {
                m_SelClass = value;
                m_IsSelClassDefault = false;
            }
        }
        /// <summary>
        /// Text form of SelClassReference resolved against Instance.Model, or empty when none is
        /// set. The setter ignores null and leaves the previous class and its flag as they were.
        /// </summary>
        public string SelClass
        {
            get
            {
                if (m_SelClass != null)
                    return m_SelClass.ToString(Instance.Model);
                return string.Empty;
            }
            set
            {
                if (value != null)
                {
                    m_SelClass = new PatternThemeClassReference(Instance.Model, value);
                    m_IsSelClassDefault = false;
                }
            }
        }
        /// <summary>
        /// Same rules as SelClassReference: null clears the flag but is never saved.
        /// </summary>
        public PatternThemeClassReference ItemClassReference
        {
            get { return m_ItemClass; }
            set
            {
                m_ItemClass = value;
                m_IsItemClassDefault = false;
            }
        }
        /// <summary>
        /// Text form of ItemClassReference, empty when unset. A null assignment is ignored.
        /// </summary>
        public string ItemClass
        {
            get
            {
                if (m_ItemClass != null)
                    return m_ItemClass.ToString(Instance.Model);
                return string.Empty;
            }
            set
            {
                if (value != null)
                {
                    m_ItemClass = new PatternThemeClassReference(Instance.Model, value);
                    m_IsItemClassDefault = false;
                }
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

        public bool ItemVisible
        {
            get
            {
                return m_ItemVisible;
            }
            set
            {
                m_ItemVisible = (bool)(value);
                m_IsItemVisibleDefault = false;
            }
        }

        public bool ItemEnabled
        {
            get
            {
                return m_ItemEnabled;
            }
            set
            {
                m_ItemEnabled = (bool)(value);
                m_IsItemEnabledDefault = false;
            }
        }

        /// <summary>
        /// When only the reference is known, as after LoadFrom, the first read resolves it against
        /// Instance.Model and caches the result; later reads return the cache. If the lookup gives
        /// null, the cache stays null and the next read tries again.
        /// </summary>
        public Image Image
        {
            get
            {
                if (m_Image == null && m_ImageReference != null)
                {
                    m_Image = (Image)(m_ImageReference.GetKBObject(Instance.Model));
                }
                return m_Image;
            }
            // Keeps the reference in step. A non-null image gets a new reference built from it,
            // null clears both fields, and either way the flag is cleared.
            set
            {
                m_Image = value;
                m_ImageReference = value != null ? new KBObjectReference(value) : null;
                m_IsImageDefault = false;
            }
        }

        /// <summary>
        /// Null when there is no image. Reading it may trigger the lazy lookup and so needs
        /// Instance.
        /// </summary>
        public string ImageName
        {
            get
            {
                return Image?.Name;
            }
        }

        /// <summary>
        /// Same lazy resolution and caching as Image, using the unselected reference.
        /// </summary>
        public Image UnselectedImage
        {
            get
            {
                if (m_UnselectedImage == null && m_UnselectedImageReference != null)
                {
                    m_UnselectedImage = (Image)(m_UnselectedImageReference.GetKBObject(Instance.Model));
                }
                return m_UnselectedImage;
            }
            set
            {
                m_UnselectedImage = value;
                m_UnselectedImageReference = value != null ? new KBObjectReference(value) : null;
                m_IsUnselectedImageDefault = false;
            }
        }

        /// <summary>
        /// Null when there is no unselected image. Reading it may resolve the reference through
        /// Instance.
        /// </summary>
        public string UnselectedImageName
        {
            get
            {
                return UnselectedImage?.Name;
            }
        }

        /// <summary>
        /// Free text; nothing in this class checks it against ImagePositionValue.
        /// </summary>
        public string ImagePosition
        {
            get
            {
                return m_ImagePosition;
            }
            set
            {
                m_ImagePosition = (string)(value);
                m_IsImagePositionDefault = false;
            }
        }

        /// <summary>
        /// Free text; nothing here checks it against AccessibleNameValue.
        /// </summary>
        public string AccessibleName
        {
            get
            {
                return m_AccessibleName;
            }
            set
            {
                m_AccessibleName = (string)(value);
                m_IsAccessibleNameDefault = false;
            }
        }

        public string AccessibleNameControl
        {
            get
            {
                return m_AccessibleNameControl;
            }
            set
            {
                m_AccessibleNameControl = (string)(value);
                m_IsAccessibleNameControlDefault = false;
            }
        }

        public string AccessibleNameCustom
        {
            get
            {
                return m_AccessibleNameCustom;
            }
            set
            {
                m_AccessibleNameCustom = (string)(value);
                m_IsAccessibleNameCustomDefault = false;
            }
        }

        /// <summary>
        /// The assigned table is re-parented to this item; null throws ArgumentNullException.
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
        /// Reads the tab item from an element of type "LayoutTabItem" and throws
        /// PatternInstanceException for any other type. InternalPath is copied before the check, so
        /// it changes even when the load fails.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            this.InternalPath = element.InternalPath;

            if (!string.Equals(element.Type, "LayoutTabItem"))
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutTabItem"));
            }
            // Runs before the attribute reads so the table and extra properties the element does
            // not supply return to defaults.
            Initialize();


            m_ElementName = element.Name;

            m_Id = (string)(element.Attributes.GetPropertyValue<string>("id"));
            m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
            m_ItemControlName = (string)(element.Attributes.GetPropertyValue<string>("itemControlName"));
            m_IsItemControlNameDefault = element.Attributes.IsPropertyDefault("itemControlName");
            m_SelClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("selClass");
            m_IsSelClassDefault = element.Attributes.IsPropertyDefault("selClass");
            m_ItemClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("itemClass");
            m_IsItemClassDefault = element.Attributes.IsPropertyDefault("itemClass");
            m_Caption = (string)(element.Attributes.GetPropertyValue<string>("caption"));
            m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
            m_ItemVisible = (bool)(element.Attributes.GetPropertyValue<bool>("itemVisible"));
            m_IsItemVisibleDefault = element.Attributes.IsPropertyDefault("itemVisible");
            m_ItemEnabled = (bool)(element.Attributes.GetPropertyValue<bool>("itemEnabled"));
            m_IsItemEnabledDefault = element.Attributes.IsPropertyDefault("itemEnabled");
            // Only the references are loaded. m_Image and m_UnselectedImage stay null from
            // Initialize until a getter resolves them.
            m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
            m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
            m_UnselectedImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("unselectedImageReference");
            m_IsUnselectedImageDefault = element.Attributes.IsPropertyDefault("unselectedImage");
            m_ImagePosition = (string)(element.Attributes.GetPropertyValue<string>("imagePosition"));
            m_IsImagePositionDefault = element.Attributes.IsPropertyDefault("imagePosition");
            m_AccessibleName = (string)(element.Attributes.GetPropertyValue<string>("accessibleName"));
            m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");
            m_AccessibleNameControl = (string)(element.Attributes.GetPropertyValue<string>("accessibleNameControl"));
            m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");
            m_AccessibleNameCustom = (string)(element.Attributes.GetPropertyValue<string>("accessibleNameCustom"));
            m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");
            // Only a child named "table" is used. Without one, the empty table from Initialize
            // remains.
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
        }
        /// <summary>
        /// Writes the tab item into a "LayoutTabItem" element, marking it as serializing while
        /// attributes are written and clearing that marker at the end.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (!string.Equals(element.Type, "LayoutTabItem"))
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutTabItem"));
            }
            element.Initialize();

            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written before the fixed ones. For example,
            // SetPropertyValue("caption", "A") with Caption set to "B" ends with "B", while an
            // unassigned Caption leaves "A".
            foreach (KeyValuePair<string, object> pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "id", m_Id, m_IsIdDefault);
            SaveAttribute(element, "itemControlName", m_ItemControlName, m_IsItemControlNameDefault);
            SaveAttribute(element, "selClass", m_SelClass, m_IsSelClassDefault);
            SaveAttribute(element, "itemClass", m_ItemClass, m_IsItemClassDefault);
            SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
            SaveAttribute(element, "itemVisible", m_ItemVisible, m_IsItemVisibleDefault);
            SaveAttribute(element, "itemEnabled", m_ItemEnabled, m_IsItemEnabledDefault);
            // Images are saved as references rather than resolved objects, so a loaded image that
            // was never read still saves its reference.
            SaveAttribute(element, "imageReference", m_ImageReference, m_IsImageDefault);
            SaveAttribute(element, "unselectedImageReference", m_UnselectedImageReference, m_IsUnselectedImageDefault);
            SaveAttribute(element, "imagePosition", m_ImagePosition, m_IsImagePositionDefault);
            SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
            SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
            SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);
            if (m_Table != null)
            {
                // The table is written into the element's child named "table".
                PatternInstanceElement child = element.Children["table"];
                m_Table.SaveTo(child);
            }
            // Refreshed from the element just written, so later lookups use the saved location.
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only when the value is not marked default and is not null. For example, an
        /// ImagePosition never assigned keeps its flag true, so no imagePosition attribute appears.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && !(attValue == null))
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        /// <summary>
        /// Copies through the public setters, so every flag in the copy is false and a save writes
        /// all non-null values. Reading Image and UnselectedImage here resolves loaded references,
        /// which needs this item's Instance. The copy then gets fresh references built from the
        /// resolved objects. The table is cloned, but extra properties, InternalPath and Parent are
        /// not.
        /// </summary>
        public LayoutTabItemElement Clone()
        {
            LayoutTabItemElement clone = new LayoutTabItemElement();
            clone.Id = Id;
            clone.ItemControlName = ItemControlName;
            clone.SelClassReference = SelClassReference;
            clone.ItemClassReference = ItemClassReference;
            clone.Caption = Caption;
            clone.ItemVisible = ItemVisible;
            clone.ItemEnabled = ItemEnabled;
            clone.Image = Image;
            clone.UnselectedImage = UnselectedImage;
            clone.ImagePosition = ImagePosition;
            clone.AccessibleName = AccessibleName;
            clone.AccessibleNameControl = AccessibleNameControl;
            clone.AccessibleNameCustom = AccessibleNameCustom;
            clone.Table = Table.Clone();

            return clone;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Resolves a list of child segments and removes one entry from the caller's list per step.
        /// An empty list returns this item, a path starting with "table" passes the rest to the
        /// table, and any other name throws PatternInstanceException.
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

        public override string ToString()
        {
            // For example, a Caption of "Main" gives "Tab (Main)", and a new item gives "Tab ()".
            return string.Format(CultureInfo.CurrentCulture, "Tab ({0})", Caption);
        }

        /// <summary>
        /// Texts for AccessibleName; Initialize uses Custom as the default.
        /// </summary>
        public static class AccessibleNameValue
        {
            public const string BasedOnControl = "Based on Control";
            public const string Custom = "Custom";
        }

        /// <summary>
        /// Texts for ImagePosition; Initialize uses PlatformDefault as the default.
        /// </summary>
        public static class ImagePositionValue
        {
            public const string PlatformDefault = "Platform Default";
            public const string AboveText = "Above Text";
            public const string BelowText = "Below Text";
            public const string BeforeText = "Before Text";
            public const string AfterText = "After Text";
            public const string BehindText = "Behind Text";
        }
    }
}
