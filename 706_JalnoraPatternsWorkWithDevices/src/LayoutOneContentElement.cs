/*
 * Holds the settings of a LayoutOneContent layout node, a single content slot with its parameters,
 * and copies them to and from a PatternInstanceElement. Each setting is a value paired with an
 * Is...Default flag. Initialize sets the defaults, the public setters mark a setting as explicit,
 * and LoadFrom restores both halves from the element's attributes. SaveTo writes the extra
 * properties and then each explicit, non-null setting. Parent must be assigned before Instance is
 * read, because Instance is reached through it.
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
	public class LayoutOneContentElement: IWorkWithDevicesInstanceElement
	{
        /// <summary>
        /// Stays "&lt;Unknown&gt;" until LoadFrom copies the element name into it.
        /// </summary>
        protected string m_ElementName;

        /// <summary>
        /// Extra named values without default flags; Initialize, and therefore LoadFrom, replaces
        /// them with an empty dictionary.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
		private string m_ControlName;
        private bool m_IsControlNameDefault;
        /// <summary>
        /// Content and Parameters both start as null with their flags set, so a fresh element
        /// writes neither attribute.
        /// </summary>
        private string m_Content;
        private bool m_IsContentDefault;
        private ObjectParametersType m_Parameters;
        private bool m_IsParametersDefault;
        private string m_Display;
        private bool m_IsDisplayDefault;
        private bool m_AutoGrow;
        private bool m_IsAutoGrowDefault;
		private bool m_ShowSectionTitle;
        private bool m_IsShowSectionTitleDefault;
        private bool m_Visible;
        private bool m_IsVisibleDefault;
        private string m_InvisibleMode;
        private bool m_IsInvisibleModeDefault;
        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

		public LayoutOneContentElement() { Initialize(); }

		/// <summary>
		/// Runs from the constructor and again inside LoadFrom before the attributes are read.
		/// </summary>
		public void Initialize()
		{
            m_ElementName = "<Unknown>";

            m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
            m_IsControlNameDefault = true;
            m_Content = null;
            m_IsContentDefault = true;
            m_Parameters = null;
            m_IsParametersDefault = true;
            // The Display default here is Inline; this class defines no PlatformDefault or Tab
            // value.
            m_Display = LayoutOneContentElement.DisplayValue.Inline;
            m_IsDisplayDefault = true;
            m_AutoGrow = true;
            m_IsAutoGrowDefault = true;
			m_ShowSectionTitle = false;
            m_IsShowSectionTitleDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
            m_InvisibleMode = LayoutOneContentElement.InvisibleModeValue.KeepSpace;
            m_IsInvisibleModeDefault = true;
		}

		// Access to peers

		public WorkWithDevicesInstance Instance
		{
			// Reached through Parent; with no parent this throws NullReferenceException.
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
            // Adds the name or replaces an existing value under it.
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
			// As with every setter here, any assignment marks the setting as explicit, even an
			// assignment of the default value.
			set { m_ControlName = value; m_IsControlNameDefault = false; }
		}
		
		public string Content
		{
			get { return m_Content; }
			// Setting Content to null clears the flag, but SaveTo still writes nothing, because
			// null values are skipped.
			set { m_Content = value; m_IsContentDefault = false; }
		}
		
		public ObjectParametersType Parameters
		{
			get { return m_Parameters; }
			// Stores the given parameters object itself.
			set { m_Parameters = value; m_IsParametersDefault = false; }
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
			// Only elements of type "LayoutOneContent" are accepted; any other type throws before
			// any state changes.
			if (element.Type != "LayoutOneContent")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutOneContent"));

			// The reset before reading clears extra properties set earlier.
			Initialize();

			m_ElementName = element.Name;

			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			// The content and parameters attributes are read like the rest, each with its own
			// default flag.
			m_Content = element.Attributes.GetPropertyValue<string>("content");
			m_IsContentDefault = element.Attributes.IsPropertyDefault("content");
			m_Parameters = element.Attributes.GetPropertyValue<ObjectParametersType>("parameters");
			m_IsParametersDefault = element.Attributes.IsPropertyDefault("parameters");
			m_Display = element.Attributes.GetPropertyValue<string>("display");
			m_IsDisplayDefault = element.Attributes.IsPropertyDefault("display");
			m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
			m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
			m_ShowSectionTitle = element.Attributes.GetPropertyValue<bool>("showSectionTitle");
			m_IsShowSectionTitleDefault = element.Attributes.IsPropertyDefault("showSectionTitle");
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "LayoutOneContent")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutOneContent"));

			// The target element is reset before any attribute is written.
			element.Initialize();

			// The serializing marker is set for the writes below and cleared at the end.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties go out first, skipping only null values; a fixed setting with the
			// same name written later replaces that value.
			foreach (KeyValuePair<string, object> xprop in this.m_XProperties)
				SaveAttribute(element, xprop.Key, xprop.Value, false);

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "content", m_Content, m_IsContentDefault);
			// Parameters is written as the object held in the field.
			SaveAttribute(element, "parameters", m_Parameters, m_IsParametersDefault);
			SaveAttribute(element, "display", m_Display, m_IsDisplayDefault);
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute(element, "showSectionTitle", m_ShowSectionTitle, m_IsShowSectionTitleDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);


			// Records the element's path after saving.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

        /// <summary>
        /// Skips the write when the setting is still default or its value is null.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

		/// <summary>
		/// Builds a new element and copies each setting through its setter, so all of them are
		/// marked explicit in the copy; Parent, InternalPath and extra properties stay at their
		/// fresh values.
		/// </summary>
		public LayoutOneContentElement Clone()
		{
			LayoutOneContentElement newOneContentElement = new LayoutOneContentElement();

			newOneContentElement.ControlName = this.ControlName;
			newOneContentElement.Content = this.Content;
			// The same parameters object is shared between the source and the copy.
			newOneContentElement.Parameters = this.Parameters;
			newOneContentElement.Display = this.Display;
			newOneContentElement.AutoGrow = this.AutoGrow;
			newOneContentElement.ShowSectionTitle = this.ShowSectionTitle;
			newOneContentElement.Visible = this.Visible;
			newOneContentElement.InvisibleMode = this.InvisibleMode;


			return newOneContentElement; 
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// A leaf node: an empty path returns this element, and any remaining segment throws with
		/// that segment's name.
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
			// Shows ControlName only; null appears as an empty string.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", ControlName);
		}
		/// <summary>
		/// Accepted Display values for this element; Initialize starts from Inline.
		/// </summary>
		public static class DisplayValue
		{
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
