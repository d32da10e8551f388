/*
 * Holds the settings of a LayoutAllContent layout node and copies them to and from a
 * PatternInstanceElement. Each setting is kept as a value plus a flag that says whether it still
 * holds its default. Initialize sets both halves, the public setters clear the flag, and LoadFrom
 * reads value and flag from the element's attributes. SaveTo writes a setting only when its flag
 * is cleared and its value is non-null, and it writes the free-form extra properties first. Parent
 * has to be assigned before Instance or the string form of TabSectionClass is read, because both
 * reach the model through it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutAllContentElement: IWorkWithDevicesInstanceElement
	{
        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the source element's name into it.
        /// </summary>
        protected string m_ElementName;

        /// <summary>
        /// Free-form extra values keyed by attribute name, with no default flags; each Initialize
        /// replaces the dictionary with an empty one.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
		private string m_ControlName;
        /// <summary>
        /// Every setting below has a paired Is...Default flag: true means SaveTo skips the setting,
        /// false means SaveTo writes it if the value is not null.
        /// </summary>
        private bool m_IsControlNameDefault;
        private string m_Display;
        private bool m_IsDisplayDefault;
        private bool m_AutoGrow;
        private bool m_IsAutoGrowDefault;
        private bool m_ShowSectionTitle;
        private bool m_IsShowSectionTitleDefault;
        private PatternThemeClassReference m_TabSectionClass;
        private bool m_IsTabSectionClassDefault;
        private bool m_Visible;
        private bool m_IsVisibleDefault;
        private string m_InvisibleMode;
        private bool m_IsInvisibleModeDefault;
        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

		public LayoutAllContentElement() { Initialize(); }

		/// <summary>
		/// Called from the constructor and again at the start of LoadFrom, so a reload starts from
		/// the same baseline as a new object.
		/// </summary>
		public void Initialize()
		{
            m_ElementName = "<Unknown>";

            m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
            m_IsControlNameDefault = true;
            // The default here is PlatformDefault, unlike LayoutOneContentElement, which starts at
            // Inline.
            m_Display = LayoutAllContentElement.DisplayValue.PlatformDefault;
            m_IsDisplayDefault = true;
            m_AutoGrow = true;
            m_IsAutoGrowDefault = true;
            m_ShowSectionTitle = false;
            m_IsShowSectionTitleDefault = true;
            m_TabSectionClass = null;
            m_IsTabSectionClassDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
            m_InvisibleMode = LayoutAllContentElement.InvisibleModeValue.KeepSpace;
            m_IsInvisibleModeDefault = true;
		}

		// Access to peers

		public WorkWithDevicesInstance Instance
		{
			// Walks up through Parent, so a detached element (Parent null) throws
			// NullReferenceException here.
			get { return this.Parent.Instance; }
		}

		// Inner object identification

		public IWorkWithDevicesInstanceElement Parent
		{
			get { return this.m_Parent; }
			internal set { this.m_Parent = value; }
		}
		/// <summary>
		/// Explicit interface member that forwards to the public Parent property.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent { get { return this.Parent; } }
		
		// Element name access

        internal string ElementName
        {
			get { return this.m_ElementName; }
        }

		// XProperties access

        public void SetPropertyValue(string name, object val)
        {
            // The indexer overwrites any earlier value under the same name, so the last call wins.
            this.m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return this.m_XProperties.TryGetValue(name, out val);
        }

		// Properties access

		public string ControlName
		{
			get { return m_ControlName; }
			// The setter clears the flag even when the new value equals the default, so setting
			// AutoGrow = true still makes SaveTo write "AutoGrow".
			set { m_ControlName = value; m_IsControlNameDefault = false; }
		}
		
		public string Display
		{
			get { return m_Display; }
			set { m_Display = value; m_IsDisplayDefault = false; }
		}
		
		public bool AutoGrow
		{
			get { return m_AutoGrow; }
			set { m_AutoGrow = value; m_IsAutoGrowDefault = false; }
		}
		
		public bool ShowSectionTitle
		{
			get { return m_ShowSectionTitle; }
			set { m_ShowSectionTitle = value; m_IsShowSectionTitleDefault = false; }
		}
		
		public PatternThemeClassReference TabSectionClassReference
		{
			get { return m_TabSectionClass; }
			set { m_TabSectionClass = value; m_IsTabSectionClassDefault = false; }
		}
		/// <summary>
		/// String view of the same reference that TabSectionClassReference exposes, resolved
		/// against the owning instance's model in both directions.
		/// </summary>
		public string TabSectionClass
        {
			get
			{
				if (m_TabSectionClass != null)
					return m_TabSectionClass.ToString(this.Instance.Model);

				// With no reference set, the getter returns an empty string rather than null.
				return System.String.Empty;
			}
			set
			{
				// Assigning null is ignored: the reference and its default flag stay unchanged, so
				// this setter cannot reset the value to null.
				if (value != null)
				{
					m_TabSectionClass = new PatternThemeClassReference(this.Instance.Model, value);
					m_IsTabSectionClassDefault = false;
				}
			}
		}
		
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; m_IsVisibleDefault = false; }
		}
		
		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set { m_InvisibleMode = value; m_IsInvisibleModeDefault = false; }
		}
		
		public string InternalPath
		{
			get { return this.m_InternalPath; }
			internal set { this.m_InternalPath = value; }
		}
		

		// Serialization

        internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			// Only an element whose Type is exactly "LayoutAllContent" is accepted; any other type
			// throws before the object is changed.
			if (element.Type != "LayoutAllContent")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutAllContent"));

			// Resets the object before any attribute is read, which also drops extra properties
			// set earlier through SetPropertyValue.
			Initialize();

			m_ElementName = element.Name;

			// Each attribute is read together with its default flag, so a value that was
			// explicitly stored stays marked as explicit after a load-and-save round trip.
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_Display = element.Attributes.GetPropertyValue<string>("display");
			m_IsDisplayDefault = element.Attributes.IsPropertyDefault("display");
			m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
			m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
			m_ShowSectionTitle = element.Attributes.GetPropertyValue<bool>("showSectionTitle");
			m_IsShowSectionTitleDefault = element.Attributes.IsPropertyDefault("showSectionTitle");
			m_TabSectionClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("tabSectionClass");
			m_IsTabSectionClassDefault = element.Attributes.IsPropertyDefault("tabSectionClass");
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "LayoutAllContent")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutAllContent"));

			// The target element is reset before anything is written to it.
			element.Initialize();

			// The serializing marker stays set while the attributes are written and is removed at
			// the end of the method.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties are written first with the flag forced false, so only null values
			// are skipped; a key such as "display" is then overwritten below when the fixed
			// setting is non-default.
			foreach (KeyValuePair<string, object> xprop in this.m_XProperties)
				SaveAttribute(element, xprop.Key, xprop.Value, false);

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "display", m_Display, m_IsDisplayDefault);
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute(element, "showSectionTitle", m_ShowSectionTitle, m_IsShowSectionTitleDefault);
			SaveAttribute(element, "tabSectionClass", m_TabSectionClass, m_IsTabSectionClassDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);


			// Takes the element's path after saving, mirroring what LoadFrom does on read.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

        /// <summary>
        /// Writes an attribute only when it is both non-default and non-null; for example,
        /// TabSectionClassReference set to null clears the flag but still writes nothing.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

		/// <summary>
		/// Copies the fixed settings through the public setters, so every copied setting is marked
		/// non-default in the copy; Parent, InternalPath and extra properties are not copied.
		/// </summary>
		public LayoutAllContentElement Clone()
		{
			LayoutAllContentElement newAllContentElement = new LayoutAllContentElement();

			newAllContentElement.ControlName = this.ControlName;
			newAllContentElement.Display = this.Display;
			newAllContentElement.AutoGrow = this.AutoGrow;
			newAllContentElement.ShowSectionTitle = this.ShowSectionTitle;
			// Assigns the same PatternThemeClassReference object, so the original and the copy
			// share one instance.
			newAllContentElement.TabSectionClassReference = this.TabSectionClassReference;
			newAllContentElement.Visible = this.Visible;
			newAllContentElement.InvisibleMode = this.InvisibleMode;


			return newAllContentElement; 
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// This node has no children: an empty path resolves to itself, and any other path throws,
		/// naming its first segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
            if (path.Count == 0)
                return this;

            string tag = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", tag, this.GetType()));
		}
		
		// Overrides

		public override string ToString()
		{
			// Renders only ControlName; a null ControlName gives an empty string.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", ControlName);
		}
		/// <summary>
		/// Accepted Display values; Initialize starts from PlatformDefault.
		/// </summary>
		public static class DisplayValue
		{
            public const string PlatformDefault = "Platform Default";
            public const string Tab = "Tab";
            public const string Inline = "Inline";
            public const string Link = "Link";
		}

        /// <summary>
        /// Accepted InvisibleMode values; Initialize starts from KeepSpace.
        /// </summary>
        public static class InvisibleModeValue
		{
            public const string KeepSpace = "Keep Space";
            public const string CollapseSpace = "Collapse Space";
		}
	}
}
