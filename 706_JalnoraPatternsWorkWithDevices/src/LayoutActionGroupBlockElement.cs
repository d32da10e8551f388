/*
 * Wraps a "LayoutActionGroupBlock" pattern instance element as a typed object holding a control
 * name and a visibility flag. Each value has a matching flag that records whether it still holds
 * its default. LoadFrom checks the element type and copies both attributes and their default
 * state. SaveTo writes back only values that were explicitly set, together with any extra
 * properties stored through SetPropertyValue. The internally assigned Parent supplies Instance and
 * is the starting point for finding the matching action group on the nearest enclosing
 * LayoutElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Gx = Jalnora.Elderen.Common;
using Helpers = Jalnora.Elderen.Common.Helpers;
using Patterns = Jalnora.Packages.Patterns;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutActionGroupBlockElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private bool m_Visible;
		private bool m_IsVisibleDefault;
		private IWorkWithDevicesInstanceElement m_Parent;
		private string m_InternalPath;
        /// <summary>
        /// Climbs the parent chain until it reaches a LayoutElement, then returns that layout's
        /// first action group whose ControlName equals this block's. It returns null when there is
        /// no LayoutElement ancestor or no group matches.
        /// </summary>
        public LayoutActionGroupElement ST_ActionGroup
        {
            get
            {
                IWorkWithDevicesInstanceElement parent = this.Parent;

                while (parent != null && !(parent is LayoutElement))
                {
                    parent = parent.Parent;
                }
                if (parent is LayoutElement layout)
                {
                    return layout.ActionGroups.Find(ag => ag.ControlName == this.ControlName);
                }
                return null;

            }
        }
        public LayoutActionGroupBlockElement()
		{
			Initialize();
        }
		/// <summary>
		/// Every default flag starts true, so SaveTo skips these values until a setter or LoadFrom
		/// clears the flag. Initialize also empties the extra-property dictionary.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
		}
		public WorkWithDevicesInstance Instance
		{
			get
			{
				// Relies on Parent having been assigned; the block holds no instance of its own.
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
				return Parent;
			}
		}
		internal string ElementName
		{
			get
			{
				return m_ElementName;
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
		public string ControlName
		{
			get
			{
				return m_ControlName;
			}
			// Assigning through the setter marks the value as explicit, so SaveTo writes it even
			// when it equals the default of "".
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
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
				m_Visible = value;
				m_IsVisibleDefault = false;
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
		/// InternalPath is copied before the type check, so an element of the wrong type still
		/// updates it before the exception is thrown.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			this.InternalPath = element.InternalPath;
			if (element.Type != "LayoutActionGroupBlock")
			{
				throw new Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutActionGroupBlock"));
			}
			// Initialize runs after the type check and clears extra properties set earlier, so a
			// load replaces the whole state rather than merging into it.
			this.Initialize();
			m_ElementName = element.Name;
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
		}
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "LayoutActionGroupBlock")
			{
				throw new Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutActionGroupBlock"));
			}
			// The target element is reset first. The serializing marker is set silently around the
			// writes and reset at the end. Extra properties are written before the named
			// attributes, so a named attribute with the same key overwrites the extra one.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				this.SaveAttribute(element, pair.Key, pair.Value, false);
			}
			this.SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			this.SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Skips values still at their default and null values, so an explicitly assigned null
			// ControlName is not written.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		/// <summary>
		/// Copies only ControlName and Visible, through their setters, so both are marked
		/// non-default in the clone even if the source held defaults. Parent, InternalPath,
		/// ElementName and extra properties are not copied.
		/// </summary>
		public LayoutActionGroupBlockElement Clone()
		{
			LayoutActionGroupBlockElement element = new LayoutActionGroupBlockElement();
			element.ControlName = this.ControlName;
			element.Visible = this.Visible;
			return element;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}
		/// <summary>
		/// The block has no children: an empty path returns this object, and any non-empty path
		/// throws an exception naming its first segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string currentName = path[0];
			throw new Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", currentName, this.GetType()));
		}
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", ControlName);
		}
	}
}
