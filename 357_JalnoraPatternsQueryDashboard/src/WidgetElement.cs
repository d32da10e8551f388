/*
 * Describes a leaf widget that places a named control inside a cell, with optional frame settings
 * (visibility, title, collapsing, collapsed state) and a parameter collection. Each setting is
 * paired with a default flag. LoadFrom reads both the values and the flags from the element's
 * attributes, and SaveTo writes only the settings that were explicitly set and are non-null. The
 * widget has no children, so GetElement resolves only an empty path.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard
{
	public class WidgetElement : DOMElementElement, IQueryDashboardInstanceElement
	{
		private string m_ControlName;
		/// <summary>
		/// Each m_Is…Default flag stays true until the matching setter runs or a load reads a
		/// non-default attribute; while true, SaveTo skips that attribute.
		/// </summary>
		private bool m_IsControlNameDefault;
		private bool m_FrameVisible;
		private bool m_IsFrameVisibleDefault;
		private string m_FrameTitle;
		private bool m_IsFrameTitleDefault;
		private bool m_FrameAllowCollapsing;
		private bool m_IsFrameAllowCollapsingDefault;
		private bool m_FrameCollapsed;
		private bool m_IsFrameCollapsedDefault;
		private GenericJSONCollection m_Parameters;
		private bool m_IsParametersDefault;

		public WidgetElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets to empty strings, false booleans and null parameters, with every setting marked
		/// as default.
		/// </summary>
		public override void Initialize()
		{
            base.Initialize();

			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_FrameVisible = false;
			m_IsFrameVisibleDefault = true;
			m_FrameTitle = "";
			m_IsFrameTitleDefault = true;
			m_FrameAllowCollapsing = false;
			m_IsFrameAllowCollapsingDefault = true;
			m_FrameCollapsed = false;
			m_IsFrameCollapsedDefault = true;
			m_Parameters = null;
			m_IsParametersDefault = true;
		}

		/// <summary>
		/// Casts the base Parent, so reading it throws InvalidCastException when the parent is not
		/// a CellElement.
		/// </summary>
		public new CellElement Parent
		{
			get { return (CellElement)base.Parent; }
			internal set { base.Parent = value; }
		}

		public string ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		public bool FrameVisible
		{
			get { return m_FrameVisible; }
			set
			{
				m_FrameVisible = value;
				m_IsFrameVisibleDefault = false;
			}
		}

		public string FrameTitle
		{
			get { return m_FrameTitle; }
			set
			{
				m_FrameTitle = value;
				m_IsFrameTitleDefault = false;
			}
		}

		public bool FrameAllowCollapsing
		{
			get { return m_FrameAllowCollapsing; }
			set
			{
				m_FrameAllowCollapsing = value;
				m_IsFrameAllowCollapsingDefault = false;
			}
		}

		public bool FrameCollapsed
		{
			get { return m_FrameCollapsed; }
			set
			{
				m_FrameCollapsed = value;
				m_IsFrameCollapsedDefault = false;
			}
		}

		public GenericJSONCollection Parameters
		{
			get { return m_Parameters; }
			set
			{
				m_Parameters = value;
				m_IsParametersDefault = false;
			}
		}

		/// <summary>
		/// Does not check element.Type, so any element name or type loads. Initialize runs first,
		/// so attributes missing from the source fall back to the reset values.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			Initialize();

			base.LoadFrom(element);

			m_ElementName = element.Name;

			// Each value is read together with its IsPropertyDefault flag, so a load followed by a
			// save writes back only the attributes that were set in the source.
			m_ControlName = (string)element.Attributes.GetPropertyValue<string>("ControlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("ControlName");
			m_FrameVisible = (bool)element.Attributes.GetPropertyValue<bool>("FrameVisible");
			m_IsFrameVisibleDefault = element.Attributes.IsPropertyDefault("FrameVisible");
			m_FrameTitle = (string)element.Attributes.GetPropertyValue<string>("FrameTitle");
			m_IsFrameTitleDefault = element.Attributes.IsPropertyDefault("FrameTitle");
			m_FrameAllowCollapsing = (bool)element.Attributes.GetPropertyValue<bool>("FrameAllowCollapsing");
			m_IsFrameAllowCollapsingDefault = element.Attributes.IsPropertyDefault("FrameAllowCollapsing");
			m_FrameCollapsed = (bool)element.Attributes.GetPropertyValue<bool>("FrameCollapsed");
			m_IsFrameCollapsedDefault = element.Attributes.IsPropertyDefault("FrameCollapsed");
			m_Parameters = (GenericJSONCollection)element.Attributes.GetPropertyValue<GenericJSONCollection>("Parameters");
			m_IsParametersDefault = element.Attributes.IsPropertyDefault("Parameters");
		}

		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			element.Initialize();

			base.SaveTo(element);

			// Extra properties are written first, before the named settings.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> xProp in m_XProperties)
			{
				SaveAttribute(element, xProp.Key, xProp.Value, false);
			}

			SaveAttribute(element, "ControlName", m_ControlName, m_IsControlNameDefault);
			// The booleans are boxed and never null, so whenever their flag is false they are
			// written, including a value of false.
			SaveAttribute(element, "FrameVisible", m_FrameVisible, m_IsFrameVisibleDefault);
			SaveAttribute(element, "FrameTitle", m_FrameTitle, m_IsFrameTitleDefault);
			SaveAttribute(element, "FrameAllowCollapsing", m_FrameAllowCollapsing, m_IsFrameAllowCollapsingDefault);
			SaveAttribute(element, "FrameCollapsed", m_FrameCollapsed, m_IsFrameCollapsedDefault);
			SaveAttribute(element, "Parameters", m_Parameters, m_IsParametersDefault);

			// Read after the attributes are written, so it reflects the saved element.
			InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Every value is copied through its setter, so all six default flags in the clone are
		/// false. Saving the clone therefore writes every non-null setting, even those the source
		/// left at default. ElementId is copied as well.
		/// </summary>
		public WidgetElement Clone()
		{
			return new WidgetElement
			{
                ElementId = ElementId,
				ControlName = ControlName,
				FrameVisible = FrameVisible,
				FrameTitle = FrameTitle,
				FrameAllowCollapsing = FrameAllowCollapsing,
				FrameCollapsed = FrameCollapsed,
				Parameters = Parameters
			};
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// No child names exist here, so any non-empty path throws, naming its first segment; the
		/// list is not modified.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}

		/// <summary>
		/// Returns a fixed label regardless of the widget's settings.
		/// </summary>
		public override string ToString()
		{
			return "Widget";
		}
	}
}
