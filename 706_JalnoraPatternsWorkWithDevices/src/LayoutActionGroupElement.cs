/*
 * Holds the editable settings of a layout action group in a Work With Devices pattern instance:
 * control name, theme class, web and native control types, caption, visibility, enablement, images
 * and position, plus an ordered collection of item elements. LoadFrom fills the fields from a
 * PatternInstanceElement of type "LayoutActionGroup" and creates one item for each "item" child,
 * and SaveTo writes them back. Each field has a companion flag that stays true until a setter runs
 * or loading reports the attribute as non-default, and SaveTo emits only values whose flag is
 * false. Parent must be set before anything reaches the model through Instance, such as Class,
 * Image or DisabledImage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutActionGroupElement : IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// String values the ControlType property is meant to hold. The property itself accepts any
        /// string, and "Bar" is the value it starts with.
        /// </summary>
        public static class ControlTypeValue
        {
            public const String Bar = "Bar";
            public const String ActionSheet = "Action Sheet";
            public const String Menu = "Menu";
        }

        /// <summary>
        /// Values for ControlWebType. ST_IsNavBar compares against the same "Menu" text, and
        /// "ToolBar" is the starting value.
        /// </summary>
        public static class ControlWebTypeValue
        {
            public const String ToolBar = "ToolBar";
            public const String Menu = "Menu";
        }

        /// <summary>
        /// Values for Position. ST_NavBarPositionClass maps the two fixed values to CSS classes and
        /// anything else to an empty string.
        /// </summary>
        public static class PositionValue
        {
            public const String FixedTop = "Fixed Top";
            public const String FixedBottom = "Fixed Bottom";
            public const String Default = "Default";
        }

        // Element name, needed for archetypes.
        protected string m_ElementName = null;

        /// <summary>
        /// Extra properties stored by name through SetPropertyValue. SaveTo writes every entry as
        /// an attribute, but LoadFrom does not read them back: its call to Initialize replaces this
        /// dictionary with an empty one.
        /// </summary>
        protected IDictionary<String, Object> m_XProperties = null;

        #region Private Members

        private string m_ControlName = "";
        /// <summary>
        /// Each m_Is...Default flag stays true until the matching setter runs or LoadFrom takes the
        /// element's answer for that attribute. SaveAttribute skips any value whose flag is true,
        /// so untouched defaults are not written.
        /// </summary>
        private bool m_IsControlNameDefault = true;
        private PatternThemeClassReference m_Class = null;
        private bool m_IsClassDefault = true;
        private string m_ControlWebType = "ToolBar";
        private bool m_IsControlWebTypeDefault = true;
        private string m_ControlType = "Bar";
        private bool m_IsControlTypeDefault = true;
        private string m_Caption = "";
        private bool m_IsCaptionDefault = true;
        private bool m_Visible = true;
        private bool m_IsVisibleDefault = true;
        private bool m_Enabled = true;
        private bool m_IsEnabledDefault = true;
        private KBObjectReference m_ImageReference = null;
        private bool m_IsImageDefault = true;
        private KBObjectReference m_DisabledImageReference = null;
        private bool m_IsDisabledImageDefault = true;
        private string m_Position = "Default";
        private bool m_IsPositionDefault = true;
        /// <summary>
        /// Replaced by a fresh collection on every Initialize, so items held before a reload are
        /// dropped.
        /// </summary>
        private BaseCollection<LayoutActionGroupItemElement> m_Items;

        #endregion

        #region Public Properties

        /// <summary>
        /// True only when ControlWebType is exactly "Menu", so the default "ToolBar" yields false.
        /// The comparison is case-sensitive.
        /// </summary>
        public bool ST_IsNavBar
        {
            get { return ControlWebType == "Menu"; }
        }

        /// <summary>
        /// Returns the stored reference without resolving it, unlike Image, so it needs no Parent
        /// or model.
        /// </summary>
        public KBObjectReference ST_ImageReference
        {
            get { return m_ImageReference; }
        }

        /// <summary>
        /// Translates Position into a navbar CSS class: "Fixed Top" gives "navbar-fixed-top",
        /// "Fixed Bottom" gives "navbar-fixed-bottom", and "Default" or any other text, including
        /// null, gives an empty string.
        /// </summary>
        public string ST_NavBarPositionClass
        {
            get
            {
                if (Position == "Fixed Top")
                    return "navbar-fixed-top";

                if (Position == "Fixed Bottom")
                    return "navbar-fixed-bottom";

                return "";
            }
        }

        #endregion

        #region Constructors and Initialization

        public LayoutActionGroupElement()
            : base()
        {
            this.Initialize();
        }

        /// <summary>
        /// Resets every field to its starting value and every flag to true, replacing both the
        /// extra-property dictionary and the item collection. LoadFrom calls it before reading, so
        /// no value from an earlier state survives a load.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<String, Object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_ControlWebType = "ToolBar";
            m_IsControlWebTypeDefault = true;
            m_ControlType = "Bar";
            m_IsControlTypeDefault = true;
            m_Caption = "";
            m_IsCaptionDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
            m_Enabled = true;
            m_IsEnabledDefault = true;
            m_Image = null;
            m_ImageReference = null;
            m_IsImageDefault = true;
            m_DisabledImage = null;
            m_DisabledImageReference = null;
            m_IsDisabledImageDefault = true;
            m_Position = "Default";
            m_IsPositionDefault = true;
            m_Items = new BaseCollection<LayoutActionGroupItemElement>();
            // The handler is attached to the new collection, so items added to it later, including
            // those LoadFrom and Clone add, get this group as their Parent.
            m_Items.ItemAdded += Items_ItemAdded;
        }

        #endregion

        #region Public Methods

        #endregion

        #region Element Hierarchy and Dictionary Properties

        /// <summary>
        /// Walks up the parent chain to the owning instance. With no Parent set this throws
        /// NullReferenceException, which also breaks Class, Image and DisabledImage whenever they
        /// need the model.
        /// </summary>
        public WorkWithDevicesInstance Instance 
        { 
            get { return Parent.Instance; }
        }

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

        public void SetPropertyValue(string name, Object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out Object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        #region Properties

        public String ControlName
        {
            get { return m_ControlName; }
            set
            {
                m_ControlName = value;
                m_IsControlNameDefault = false;
            }
        }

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
        /// String view of ClassReference, resolved against the instance model. Reading returns an
        /// empty string when no class is set. Writing null is ignored and leaves both the reference
        /// and its default flag unchanged.
        /// </summary>
        public String Class
        {
            get
            {
                if (m_Class != null)
                    return m_Class.ToString(Instance.Model);
                else
                    return String.Empty;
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

        public String ControlWebType
        {
            get { return m_ControlWebType; }
            set
            {
                m_ControlWebType = value;
                m_IsControlWebTypeDefault = false;
            }
        }

        public String ControlType
        {
            get { return m_ControlType; }
            set
            {
                m_ControlType = value;
                m_IsControlTypeDefault = false;
            }
        }

        public String Caption
        {
            get { return m_Caption; }
            set
            {
                m_Caption = value;
                m_IsCaptionDefault = false;
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                m_IsVisibleDefault = false;
            }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                m_IsEnabledDefault = false;
            }
        }

        private Image m_Image = null;
        /// <summary>
        /// Resolves the image lazily: the first read after LoadFrom fetches the object from the
        /// model through m_ImageReference and caches it in m_Image. Setting a value rebuilds the
        /// reference, or clears it for null, and marks the image as explicitly set.
        /// </summary>
        public Image Image
        {
            get
            {
                if (m_Image == null && m_ImageReference != null)
                    m_Image = (Image)m_ImageReference.GetKBObject(this.Instance.Model);

                return m_Image;
            }
            set
            {
                m_Image = value;
                m_ImageReference = m_Image != null ? new KBObjectReference(m_Image) : null;
                m_IsImageDefault = false;
            }
        }

        /// <summary>
        /// Null when no image is set, because of the null-conditional access.
        /// </summary>
        public string ImageName
        {
            get { return this.Image?.Name; }
        }

        private Image m_DisabledImage = null;
        /// <summary>
        /// Uses the same lazy resolve-and-cache scheme as Image, with its own reference and flag.
        /// </summary>
        public Image DisabledImage
        {
            get
            {
                if (m_DisabledImage == null && m_DisabledImageReference != null)
                    m_DisabledImage = (Image)m_DisabledImageReference.GetKBObject(this.Instance.Model);

                return m_DisabledImage;
            }
            set
            {
                m_DisabledImage = value;
                m_DisabledImageReference = m_DisabledImage != null ? new KBObjectReference(m_DisabledImage) : null;
                m_IsDisabledImageDefault = false;
            }
        }

        public string DisabledImageName
        {
            get { return this.DisabledImage?.Name; }
        }

        public String Position
        {
            get { return m_Position; }
            set
            {
                m_Position = value;
                m_IsPositionDefault = false;
            }
        }

        public IBaseCollection<LayoutActionGroupItemElement> Items
        {
            get { return m_Items; }
        }

        /// <summary>
        /// Creates an empty item and adds it to m_Items, so the ItemAdded handler has already set
        /// its Parent by the time it is returned.
        /// </summary>
        public LayoutActionGroupItemElement AddLayoutActionGroupItem()
        {
            LayoutActionGroupItemElement element = new LayoutActionGroupItemElement();
            m_Items.Add(element);
            return element;
        }

        /// <summary>
        /// Runs for each item added to m_Items, whether through AddLayoutActionGroupItem, LoadFrom
        /// or Clone. It gives the item its link back to this group, so the item's Instance lookups
        /// reach the model.
        /// </summary>
        void Items_ItemAdded(object sender, CollectionItemEventArgs<LayoutActionGroupItemElement> e)
        {
            e.Data.Parent = this;
        }
        
        private String m_InternalPath = null;
        public String InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #endregion

        #region Element Serialization and Deserialization

        /// <summary>
        /// Rebuilds this object from a serialized element. After Initialize clears everything, each
        /// attribute is read together with the element's own IsPropertyDefault answer, so SaveTo
        /// later writes only what the element reported as non-default. Children named "item" become
        /// item elements in document order, and children with any other name are skipped.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;

            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutActionGroup")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutActionGroup"));

            this.Initialize();
            m_ElementName = element.Name;

            m_ControlName = element.Attributes.GetPropertyValue<String>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            m_ControlWebType = element.Attributes.GetPropertyValue<String>("controlWebType");
            m_IsControlWebTypeDefault = element.Attributes.IsPropertyDefault("controlWebType");
            m_ControlType = element.Attributes.GetPropertyValue<String>("controlType");
            m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("controlType");
            m_Caption = element.Attributes.GetPropertyValue<String>("caption");
            m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
            m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
            m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
            m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
            m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
            m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
            m_DisabledImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("disabledImageReference");
            m_IsDisabledImageDefault = element.Attributes.IsPropertyDefault("disabledImage");
            m_Position = element.Attributes.GetPropertyValue<String>("position");
            m_IsPositionDefault = element.Attributes.IsPropertyDefault("position");

            foreach (PatternInstanceElement childElement in element.Children)
            {
                switch (childElement.Name)
                {
                    case "item":
                        LayoutActionGroupItemElement item = new LayoutActionGroupItemElement();
                        item.LoadFrom(childElement);
                        this.Items.Add(item);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes this object into element after clearing it with Initialize. Extra properties go
        /// first and are always treated as non-default, then the typed fields are written through
        /// SaveAttribute; a non-default typed field therefore overwrites an extra property of the
        /// same name. Each item becomes a new "item" child, saved in collection order. The
        /// serializing attribute is set silently before the writes and reset after them.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutActionGroup")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutActionGroup"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (var pair in m_XProperties)
            {
                SaveAttribute(element, pair.Key, pair.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "controlWebType", m_ControlWebType, m_IsControlWebTypeDefault);
            SaveAttribute(element, "controlType", m_ControlType, m_IsControlTypeDefault);
            SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
            SaveAttribute(element, "imageReference", m_ImageReference, m_IsImageDefault);
            SaveAttribute(element, "disabledImageReference", m_DisabledImageReference, m_IsDisabledImageDefault);
            SaveAttribute(element, "position", m_Position, m_IsPositionDefault);

            if (m_Items != null)
            {
                foreach (LayoutActionGroupItemElement childObj in Items)
                {
                    PatternInstanceElement child = element.Children.AddNewElement("item");
                    childObj.SaveTo(child);
                }
            }

            // InternalPath now follows the element just written.
            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes an attribute only when it is not flagged as default and its value is not null.
        /// For example, Visible set to false writes "visible" = false, while an untouched Visible
        /// (true, flag true) or a cleared image reference (null) writes nothing.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault)
            {
                if (attValue != null)
                {
                    element.Attributes.SilentSetPropertyValue(attName, attValue);
                }
            }
        }

        #endregion

        #region Element Clonation

        /// <summary>
        /// Copies through the public setters, so every property on the copy is marked as explicitly
        /// set, and SaveTo will write each non-null one even if it held its default value here.
        /// Reading Image and DisabledImage resolves stored references against this object's model,
        /// which needs Parent. Items are cloned one by one and get the copy as Parent via
        /// ItemAdded. The copy has no Parent, extra properties or element name of its own.
        /// </summary>
        public LayoutActionGroupElement Clone()
        {
            LayoutActionGroupElement copy = new LayoutActionGroupElement();
            copy.ControlName = this.ControlName;
            copy.ClassReference = this.ClassReference;
            copy.ControlWebType = this.ControlWebType;
            copy.ControlType = this.ControlType;
            copy.Caption = this.Caption;
            copy.Visible = this.Visible;
            copy.Enabled = this.Enabled;
            copy.Image = this.Image;
            copy.DisabledImage = this.DisabledImage;
            copy.Position = this.Position;
            foreach (LayoutActionGroupItemElement item in this.Items)
            {
                copy.Items.Add(item.Clone());
            }
            return copy;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region Path Addressing from IWorkWithDevicesInstanceElement Interface

        /// <summary>
        /// Resolves an element path; an empty list means this group. Otherwise the first segment is
        /// parsed into an element type and a sibling index and removed from the caller's list,
        /// which is changed in place, and the rest of the path is passed to the chosen item. With
        /// two items, index 1 descends into the second item, while index 2 or -1 returns null. Any
        /// type other than "item" throws PatternInstanceException.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;

            string elementType;
            int siblingIndex;
            WorkWithDevicesInstance.ParseChildPath(path[0], out elementType, out siblingIndex);
            path.RemoveAt(0);

            switch (elementType)
            {
                case "item":
                    if (this.Items != null && siblingIndex >= 0 && siblingIndex < this.Items.Count)
                        return this.Items[siblingIndex].GetElement(path);
                    return null;
            }

            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementType, GetType()));
        }

        #endregion

        #region ToString() Overload

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Shows ControlName; a null name formats as an empty string.
            return String.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                "{0}",
                this.ControlName);
        }

        #endregion

        /// <summary>
        /// Assigned only through the internal Parent setter and null until then.
        /// </summary>
        private IWorkWithDevicesInstanceElement m_Parent;
    }
}
