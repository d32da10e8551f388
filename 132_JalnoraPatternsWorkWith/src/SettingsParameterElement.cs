/*
 * Holds one named parameter under a SettingsSecurityElement and copies it to and from a
 * PatternInstanceElement, which must be of type "Parameter". LoadFrom resets the object with
 * Initialize, then reads the name and whether that name is still the default. SaveTo resets the
 * target element and writes any extra properties stored with SetPropertyValue, then the name
 * unless it is default, all while a serializing flag is set on the element. Settings is reached
 * through Parent, so Parent must be assigned before Settings is read.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsParameterElement : IWorkWithSettingsElement
	{
		#region Variables

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		/// <summary>
		/// True until Name is assigned or loaded as non-default; while true, SaveTo does not write
		/// the name.
		/// </summary>
		private bool m_IsNameDefault;
		private SettingsSecurityElement m_Parent;
		private string m_InternalPath;
		#endregion

		#region General

		public SettingsParameterElement()
		{
			Initialize();
		}

		public SettingsParameterElement(string name)
		{
			Initialize();
			// Assigning through the property marks the name as non-default, even when the value is
			// an empty string.
			Name = name;
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";
			m_IsNameDefault = true;
		}
		#endregion

		#region Hierarchy

		public WorkWithSettings Settings
		{
			// Parent has only an internal setter; if it is still null, reading Settings throws a
			// NullReferenceException.
			get { return ((IWorkWithSettingsElement)Parent).Settings; }
		}

		public SettingsSecurityElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}
		#endregion

		#region Xml Properties

		public void SetPropertyValue(string name, object val)
		{
			// A second call with the same name overwrites the earlier value; SaveTo writes these
			// values before the name.
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion

		#region Service

		public string Name
		{
			get { return m_Name; }
			set
			{
				m_Name = value;
				m_IsNameDefault = false;
			}
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException(nameof(element));
			}
			// The path is copied before the type check, so it is updated even when the load then
			// throws.
			InternalPath = element.InternalPath;
			if (element.Type != "Parameter")
			{
				throw new PatternInstanceException($"Objects of class '{GetType().FullName}' can only be loaded from elements of type 'Parameter'");
			}
			// Initialize clears the extra properties, so values set earlier are lost on load;
			// LoadFrom does not read them back from the element.
			Initialize();
			m_ElementName = element.Name;
			m_Name = element.Attributes.GetPropertyValue<string>("Name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException(nameof(element));
			}
			if (element.Type != "Parameter")
			{
				throw new PatternInstanceException($"Objects of class '{GetType().FullName}' can only be saved to elements of type 'Parameter'");
			}
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}
			// The name is written after the extra properties, so a non-default name replaces any
			// extra property stored under the key "Name".
			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Attributes that are null or flagged as default are skipped, so nothing is written
			// for them after element.Initialize.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		public SettingsParameterElement Clone()
		{
			// Only the name is copied; extra properties, Parent and InternalPath are not. Because
			// the name is set through the property, the clone's name counts as non-default even
			// when the source's name was default.
			var clone = new SettingsParameterElement
			{
				Name = Name,
			};
			return clone;
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return Clone();
		}

		internal object GetElement(List<string> path)
		{
			// An empty path resolves to this element. Any further segment fails because a
			// parameter has no children; for example, ["X"] throws naming 'X'.
			if (path.Count == 0)
			{
				return this;
			}
			string elementName = path[0];
			throw new PatternInstanceException($"Child '{elementName}' not found in '{GetType()}'.");
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", Name);
		}
		#endregion

	}
}
