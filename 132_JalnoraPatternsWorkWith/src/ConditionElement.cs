/*
 * Holds one filter condition as a string value, with a flag that records whether the value was
 * ever set and a dictionary of extended properties. LoadFrom fills the fields from a stored
 * element of type Condition. SaveTo writes them back and skips defaults, marking the target
 * element as serializing while it writes. The owning collection assigns the parent filter, which
 * supplies Instance. GetElement ends a path lookup here because a condition has no children.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	public class ConditionElement : IWorkWithInstanceElement
	{
		//_PU
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		//non-PU attributes
		private string m_Value;
		/// <summary>
		/// True until Value is assigned or a loaded element reports a non-default value; while it
		/// is true, SaveTo leaves the value attribute out.
		/// </summary>
		private bool m_IsValueDefault;

		//non serializable attributes
		private FilterElement m_Parent;
		private string m_InternalPath;

		public ConditionElement()
		{
			Initialize();
		}
		public ConditionElement(string value)
		{
			Initialize();

			// Going through the property setter clears the default flag, so SaveTo writes this
			// value unless it is null.
			this.Value = value;
		}
		/// <summary>
		/// Resets to the unloaded state; LoadFrom calls it before reading, so no extended property
		/// from an earlier load survives.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Value = "";
			m_IsValueDefault = true;
		}
		#region Properties
		public WorkWithInstance Instance
		{
			// Dereferences Parent, so a condition that no collection has adopted yet, such as a
			// fresh Clone, throws a NullReferenceException here.
			get { return Parent.Instance; }
		}
		public FilterElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return this.Parent; }
		}
		internal string ElementName
		{
			get { return m_ElementName; }
		}
		#endregion
		#region Extended Properties
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion
		#region Attributes
		public String Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				m_IsValueDefault = false;
			}
		}
		public String InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		#endregion
		#region Load&Save
		/// <summary>
		/// Loads the content of the specified element
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			else if (element.Type != "Condition")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Condition"));
			}

			// Clears the extended properties and flags before reading; the name, value and default
			// flag then come from the stored element's attributes.
			this.Initialize();
			m_ElementName = element.Name;
			m_Value = element.Attributes.GetPropertyValue<String>("value");
			m_IsValueDefault = element.Attributes.IsPropertyDefault("value");
		}
		/// <summary>
		/// Saves the content of the child into the specified element
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			else if (element.Type != "Condition")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Condition"));
			}

			//Updates element's ElementName
			element.Initialize();

			//Don't PU
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extended properties are written first and are never treated as default, so each
			// non-null one is stored under its own name; an entry named value can then be replaced
			// by the explicit value written next.
			foreach (KeyValuePair<string, object> item in m_XProperties)
			{
				//XProperties
				SaveAttribute(element, item.Key, item.Value, false);
			}
			SaveAttribute(element, "value", m_Value, m_IsValueDefault);

			// Taken from the target after writing, so InternalPath follows the element the
			// condition was last saved to.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only values that were set explicitly and are non-null; for example, a fresh
		/// condition writes no value attribute at all.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion
		#region Others
		/// <summary>
		/// The copy receives only Value, which also marks it as non-default; its parent, path, name
		/// and extended properties keep their initial state.
		/// </summary>
		public ConditionElement Clone()
		{
			ConditionElement clone = new ConditionElement()
			{
				Value = this.Value
			};

			return clone;
		}
		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}
		/// <summary>
		/// Returns this element for an empty path; any remaining segment throws, e.g. path ["x"]
		/// fails with Child 'x' not found.
		/// </summary>
		internal object GetElement(List<String> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childKey = path[0];
			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childKey, this.GetType()));
		}
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", this.Value);
		}
		#endregion
	}
}
