/*
 * Holds the settings of a grid element of a WorkWith pattern instance and moves them to and from a
 * PatternInstanceElement of type "Grid". Each setting is a field paired with a flag that says
 * whether it still holds its default. Initialize sets both, the public setters clear the flag, and
 * LoadFrom copies value and flag from the element's attributes. SaveTo writes back only values
 * whose flag is cleared, together with the extra properties stored by SetPropertyValue, so
 * settings left at their default stay out of the element. Parent must be assigned before Settings
 * is read, because Settings is reached through it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using static Jalnora.Elderen.Common.Properties.HTMLSFL;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsGridElement : IWorkWithSettingsElement
	{
		#region Variables

		protected string m_ElementName;
		/// <summary>
		/// Extra named values kept outside the typed settings. SaveTo writes each non-null one, and
		/// Initialize (and so also LoadFrom) replaces the dictionary with an empty one.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		
		string m_BackColorStyle;
		/// <summary>
		/// Each m_Is...Default flag is true while its field holds the Initialize value or a value
		/// the loaded element reported as default. SaveAttribute skips every field whose flag is
		/// true.
		/// </summary>
		bool m_IsBackColorStyleDefault;

		int m_CellSpacing;
		bool m_IsCellSpacingDefault;

		int m_CellPadding;
		bool m_IsCellPaddingDefault;

		string m_Page;
		bool m_IsPageDefault;

		string m_PagingMode;
		bool m_IsPagingModeDefault;

		bool m_ShowCurrentPage;
		bool m_IsShowCurrentPageDefault;

		bool m_SaveGridState;
		bool m_IsSaveGridStateDefault;

		string m_CustomRender;
		bool m_IsCustomRenderDefault;

		WorkWithSettings m_Parent;
		string m_InternalPath;

		#endregion
		#region Properties (Run time only)

		/// <summary>
		/// Parses the BackColorStyle text into the enum for run-time use. Any text
		/// EnumHelper.TryParse cannot map, for example a misspelled style, yields Report, the same
		/// style Initialize uses.
		/// </summary>
		public BackColorStyle_Enum BackColorStyleEnum
		{
			get
			{
				BackColorStyle_Enum val;
				if (EnumHelper.TryParse<BackColorStyle_Enum>(this.BackColorStyle, out val))
					return val;
				else
					return BackColorStyle_Enum.Report;
			}
		}

		#endregion
		#region Construction and Properties

		public SettingsGridElement()
		{
			this.Initialize();
		}

		/// <summary>
		/// Initializes this instance to it's default values.
		/// </summary>
		public void Initialize()
		{
			// This placeholder name stays until LoadFrom copies the element's name.
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_BackColorStyle = BackColorStyleValue.Report;
			m_IsBackColorStyleDefault = true;

			m_CellSpacing = 2;
			m_IsCellSpacingDefault = true;

			m_CellPadding = 4;
			m_IsCellPaddingDefault = true;

			// Page is kept as text, so the default page size is the string "10" rather than a
			// number.
			m_Page = "10";
			m_IsPageDefault = true;

			m_PagingMode = PagingModeValue.OnePageAtATime;
			m_IsPagingModeDefault = true;

			m_ShowCurrentPage = false;
			m_IsShowCurrentPageDefault = true;

			m_SaveGridState = true;
			m_IsSaveGridStateDefault = true;

			m_CustomRender = null;
			m_IsCustomRenderDefault = true;
		}

		/// <summary>
		/// Reads the settings through the Parent's interface implementation. While Parent is
		/// unassigned this dereferences null and throws NullReferenceException.
		/// </summary>
		public WorkWithSettings Settings
		{
			get
			{
				return ((IWorkWithSettingsElement)this.Parent).Settings;
			}
		}

		public WorkWithSettings Parent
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

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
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
				return m_ElementName;
			}
		}

		/// <summary>
		/// Overwrites any value already stored under the same name. A later SaveTo writes it unless
		/// it is null.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Looks only in the extra properties, not in the typed settings.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Text values for BackColorStyle. The property itself is a plain string, so other text is
		/// accepted; it simply maps to Report in BackColorStyleEnum.
		/// </summary>
		public static class BackColorStyleValue
		{
			public const string None = "None";
			public const string Uniform = "Uniform";
			public const string Header = "Header";
			public const string Report = "Report";
		}

		/// <summary>
		/// Text values for PagingMode, stored as display strings that contain spaces.
		/// </summary>
		public static class PagingModeValue
		{
			public const string OnePageAtATime = "One page at a time";
			public const string InfiniteScrolling = "Infinite scrolling";
		}

		#region Properties

        /// <summary>
        /// Every setter below also clears its default flag, even when the assigned value equals the
        /// default. SaveTo then writes that value.
        /// </summary>
        public string BackColorStyle
        {
            get
            {
                return m_BackColorStyle;
            }
            set
            {
                m_BackColorStyle = value;
                m_IsBackColorStyleDefault = false;
            }
        }

        public int CellSpacing
        {
            get
            {
                return m_CellSpacing;
            }
            set
            {
                m_CellSpacing = value;
                m_IsCellSpacingDefault = false;
            }
        }

        public int CellPadding
        {
            get
            {
                return m_CellPadding;
            }
            set
            {
                m_CellPadding = value;
                m_IsCellPaddingDefault = false;
            }
        }

        public string Page
        {
            get
            {
                return m_Page;
            }
            set
            {
                m_Page = value;
                m_IsPageDefault = false;
            }
        }

        public string PagingMode
        {
            get
            {
                return m_PagingMode;
            }
            set
            {
                m_PagingMode = value;
                m_IsPagingModeDefault = false;
            }
        }

        public bool ShowCurrentPage
        {
            get
            {
                return m_ShowCurrentPage;
            }
            set
            {
                m_ShowCurrentPage = value;
                m_IsShowCurrentPageDefault = false;
            }
        }

        public bool SaveGridState
        {
            get
            {
                return m_SaveGridState;
            }
            set
            {
                m_SaveGridState = value;
                m_IsSaveGridStateDefault = false;
            }
        }

        public string CustomRender
        {
            get
            {
                return m_CustomRender;
            }
            set
            {
                m_CustomRender = value;
                m_IsCustomRenderDefault = false;
            }
        }

        /// <summary>
        /// Assigned only by LoadFrom and SaveTo, which copy the element's internal path.
        /// </summary>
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

        #endregion
		#region Methods

		/// <summary>
		/// Replaces all current state with the contents of a "Grid" element. An element of any
		/// other type throws PatternInstanceException.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Grid")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Grid"));
			}
			// Resetting first empties the extra properties and restores defaults; the attribute
			// reads below then overwrite each typed field.
			this.Initialize();
            m_ElementName = element.Name;

			// Value and default flag are read under the same attribute name. A setting the element
			// reports as default is therefore skipped again by a later SaveTo.
			m_BackColorStyle = element.Attributes.GetPropertyValue<string>("BackColorStyle");
			m_IsBackColorStyleDefault = element.Attributes.IsPropertyDefault("BackColorStyle");

			m_CellSpacing = element.Attributes.GetPropertyValue<int>("CellSpacing");
			m_IsCellSpacingDefault = element.Attributes.IsPropertyDefault("CellSpacing");

			m_CellPadding = element.Attributes.GetPropertyValue<int>("CellPadding");
			m_IsCellPaddingDefault = element.Attributes.IsPropertyDefault("CellPadding");

			m_Page = element.Attributes.GetPropertyValue<string>("Page");
			m_IsPageDefault = element.Attributes.IsPropertyDefault("Page");

			m_PagingMode = element.Attributes.GetPropertyValue<string>("PagingMode");
			m_IsPagingModeDefault = element.Attributes.IsPropertyDefault("PagingMode");

			// This key is spelled with a lower-case first letter, and SaveTo uses the same
			// spelling, so loading and saving stay matched.
			m_ShowCurrentPage = element.Attributes.GetPropertyValue<bool>("showCurrentPage");
			m_IsShowCurrentPageDefault = element.Attributes.IsPropertyDefault("showCurrentPage");

			m_SaveGridState = element.Attributes.GetPropertyValue<bool>("SaveGridState");
			m_IsSaveGridStateDefault = element.Attributes.IsPropertyDefault("SaveGridState");

			m_CustomRender = element.Attributes.GetPropertyValue<string>("CustomRender");
			m_IsCustomRenderDefault = element.Attributes.IsPropertyDefault("CustomRender");
		}

		/// <summary>
		/// Rebuilds a "Grid" element from this object. element.Initialize clears its earlier
		/// content, so the element ends up holding only what is written here.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Grid")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Grid"));
			}
			element.Initialize();
			// The serializing flag is set before any attribute is written and reset once all have
			// been written.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are written first, with the default flag forced to false. A
			// non-default typed setting with the same name therefore overwrites them.
			foreach(KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}

			SaveAttribute(element, "BackColorStyle", m_BackColorStyle, m_IsBackColorStyleDefault);
			SaveAttribute(element, "CellSpacing", m_CellSpacing, m_IsCellSpacingDefault);
			SaveAttribute(element, "CellPadding", m_CellPadding, m_IsCellPaddingDefault);
			SaveAttribute(element, "Page", m_Page, m_IsPageDefault);
			SaveAttribute(element, "PagingMode", m_PagingMode, m_IsPagingModeDefault);
			SaveAttribute(element, "showCurrentPage", m_ShowCurrentPage, m_IsShowCurrentPageDefault);
			SaveAttribute(element, "SaveGridState", m_SaveGridState, m_IsSaveGridStateDefault);
			SaveAttribute(element, "CustomRender", m_CustomRender, m_IsCustomRenderDefault);
            // After saving, this object takes the element's internal path.
            this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes the attribute only when it is neither default nor null. For example, a
		/// CustomRender left at null is never written, even after being set explicitly.
		/// </summary>
		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if(!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies the eight typed settings through their setters, so every default flag in the copy
		/// is cleared and the copy's SaveTo writes all non-null values. Extra properties, Parent
		/// and InternalPath are not copied.
		/// </summary>
		public SettingsGridElement Clone()
		{
			SettingsGridElement result = new SettingsGridElement();
			result.BackColorStyle = this.BackColorStyle;
			result.CellSpacing = this.CellSpacing;
			result.CellPadding = this.CellPadding;
			result.Page = this.Page;
			result.PagingMode = this.PagingMode;
			result.ShowCurrentPage = this.ShowCurrentPage;
			result.SaveGridState = this.SaveGridState;
			result.CustomRender = this.CustomRender;
			return result;
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Resolves a child path. An empty path returns this object; a grid has no children, so any
		/// other path throws PatternInstanceException naming the first segment.
		/// </summary>
		internal object GetElement(System.Collections.Generic.List<string> path)
		{
			if (path.Count == 0)
				return this;

			string elementName = path[0];


			throw new PatternInstanceException("Child '" + elementName + "' not found in '" + this.GetType().ToString() + "'.");
		}

		#endregion
		#region Overriden members

		/// <summary>
		/// Returns the fixed element type name that LoadFrom and SaveTo check.
		/// </summary>
		public override string ToString()
		{
			return "Grid";
		}

		#endregion
		#endregion

	}
}
