/*
 * Models a horizontal rule layout element that has no attributes or children of its own, only an
 * extension-property dictionary. LoadFrom checks that the source has type "LayoutHorizontalRule"
 * and then records only its name and internal path. SaveTo clears the target element and takes its
 * internal path. Instance is obtained from Parent, which must be set first.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutHorizontalRuleElement : IWorkWithDevicesInstanceElement
	{
		public LayoutHorizontalRuleElement()
		{
			Initialize();
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			// Replaces the extension dictionary, so values set through SetPropertyValue are
			// discarded on every reload.
			m_XProperties = new Dictionary<string, object>();
		}

		#region IWorkWithDevicesInstanceElement members

		private IWorkWithDevicesInstanceElement m_Parent;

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
			get { return this.Parent; }
		}

		#endregion

		protected string m_ElementName;

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		protected IDictionary<string, object> m_XProperties;

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutHorizontalRule")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutHorizontalRule"));

			Initialize();
			m_ElementName = element.Name;
		}

		/// <summary>
		/// Only clears element and takes its internal path; this type writes no attributes or
		/// children.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutHorizontalRule")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutHorizontalRule"));

			element.Initialize();

			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null) element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Returns a fresh element that copies no name, parent or extension properties, so the
		/// clone's ToString gives "&lt;Unknown&gt;".
		/// </summary>
		public LayoutHorizontalRuleElement Clone()
		{
			var result = new LayoutHorizontalRuleElement();


			return result;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// A horizontal rule has no addressable children: an empty path returns this element, and
		/// any further segment throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0) return this;

			string elementName = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		/// <summary>
		/// Shows the loaded element name, or "&lt;Unknown&gt;" before any load.
		/// </summary>
		public override string ToString()
		{
			return this.ElementName;
		}
	}
}
