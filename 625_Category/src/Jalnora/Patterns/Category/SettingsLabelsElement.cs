// Written from its callers: CategorySettings reads its "Labels" child into it (LoadFrom), writes
// it back (SaveTo), copies it (Clone) and reaches it by path (GetElement), like its other
// children (SettingsTransactionsNameElement). No specification of the labels is in the tree, so
// the labels are kept by name: each attribute the element holds with a value of its own.
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// The settings child holding the texts (labels) the generated objects show, by name.
	/// </summary>
	public class SettingsLabelsElement : ICategorySettingsElement
	{
		private string m_ElementName;
		private IDictionary<string, object> m_XProperties;
		private CategorySettings m_Parent;

		public SettingsLabelsElement()
		{
			Initialize();
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
		}

		public CategorySettings Settings
		{
			get { return ((ICategorySettingsElement)Parent).Settings; }
		}

		public CategorySettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		ICategorySettingsElement ICategorySettingsElement.Parent { get { return Parent; } }

		internal string ElementName { get { return m_ElementName; } }

		public string InternalPath { get; internal set; }

		/// <summary>
		/// Sets a label.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets a label; true when the element holds one with that name.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Labels")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Labels"));

			Initialize();
			InternalPath = element.InternalPath;
			m_ElementName = element.Name;
			foreach (StringProperty property in element.Attributes.SerializedProperties())
			{
				if (!element.Attributes.IsPropertyDefault(property.Name))
					m_XProperties[property.Name] = element.Attributes.GetPropertyValue<object>(property.Name);
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Labels")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Labels"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				if (kv.Value != null)
					element.Attributes.SilentSetPropertyValue(kv.Key, kv.Value);
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// A copy with the same labels; the parent is not carried over.
		/// </summary>
		public SettingsLabelsElement Clone()
		{
			SettingsLabelsElement clone = new SettingsLabelsElement();
			foreach (KeyValuePair<string, object> kv in m_XProperties)
				clone.m_XProperties[kv.Key] = kv.Value;
			return clone;
		}

		ICategorySettingsElement ICategorySettingsElement.Clone()
		{
			return Clone();
		}

		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", path[0], GetType()));
		}

		public override string ToString()
		{
			return "Labels";
		}
	}
}
