/*
 * Describes one attribute used by a filter search, with an optional description, and moves both to
 * and from a "FilterSearchAttribute" pattern element. Each property has a default flag that starts
 * true and is cleared by its setter. LoadFrom copies both values and flags from the element.
 * SaveTo writes only values that were set and are not null, after the extra named values. Parent
 * is a FilterSearchElement, and Instance is reached through it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using System.Globalization;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class FilterSearchAttributeElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		/// <summary>
		/// Extra named values from SetPropertyValue; SaveTo writes all of them regardless of flags,
		/// and Initialize empties the dictionary.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#region Property declaration

		private AttributeReferenceOrVariable m_Attribute;
		private bool m_IsAttributeDefault;

		private string m_Description;
		private bool m_IsDescriptionDefault;


		#endregion

		
		#region Attributes

		public FilterSearchAttributeElement()
		{
			this.Initialize();
		}

		
		/// <summary>
		/// Sets Attribute through its setter, so an element built this way always saves its
		/// attribute unless the value is null.
		/// </summary>
		public FilterSearchAttributeElement(AttributeReferenceOrVariable attribute)
		{
			this.Initialize();
			Attribute = attribute;
		}

		
		/// <summary>
		/// Restores both properties to default (null attribute, empty description); the
		/// constructors and LoadFrom call this first.
		/// </summary>
		public void Initialize()
		{
			this.m_ElementName = "<Unknown>";

			this.m_XProperties = new Dictionary<string, object>();
			this.m_Attribute = null;
			this.m_IsAttributeDefault = true;
			this.m_Description = "";
			this.m_IsDescriptionDefault = true;
			
			
		}

		/// <summary>
		/// Throws NullReferenceException when Parent has not been set.
		/// </summary>
		public WorkWithDevicesInstance Instance { get { return ((IWorkWithDevicesInstanceElement) this.Parent).Instance;}}

		private FilterSearchElement m_Parent;
		public FilterSearchElement Parent
		{
			get { return this.m_Parent;}
			internal set { this.m_Parent = value;}
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent { get { return this.Parent;}}

		internal string ElementName { get { return this.m_ElementName; }}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public AttributeReferenceOrVariable Attribute
		{
			get
			{
				return m_Attribute;
			}
			set
			{
				this.m_Attribute = value;
				m_IsAttributeDefault = false;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				this.m_Description = value;
				m_IsDescriptionDefault = false;
			}
		}



		#endregion

		#region Internalpath

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set {m_InternalPath = value;}
		}

		#endregion

		#region Load/Save

		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "FilterSearchAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "FilterSearchAttribute"));
			}
			
			// Clears any earlier state, including the extra values, before reading the element.
			Initialize();
			
			m_ElementName = element.Name;

			m_Attribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			
		}

		/// <summary>
		/// Clears the target element, writes the extra values and then the two typed properties,
		/// and finally records the element's InternalPath.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "FilterSearchAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "FilterSearchAttribute"));
			}

			element.Initialize();

			// The marker is set while attributes are written and reset at the end of the method.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}

			SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);
			
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

		}

		/// <summary>
		/// Skips values that are still default or null: an Attribute that was assigned null is not
		/// written even though its flag is cleared.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion

		#region Clone
		
		/// <summary>
		/// Both values are copied through the setters, so the copy marks them non-default. Parent
		/// and InternalPath stay unset.
		/// </summary>
		public FilterSearchAttributeElement Clone()
		{
			FilterSearchAttributeElement result = new FilterSearchAttributeElement();
			result.Attribute = this.Attribute;
			result.Description = this.Description;

			return result;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region GetElement

		/// <summary>
		/// Has no children, so only an empty path resolves; any segment throws with its name.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string elemName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elemName, this.GetType()));
		}

		#endregion

		/// <summary>
		/// A null Attribute formats as an empty string.
		/// </summary>
		public override string ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "{0}", this.Attribute);
		}

	}
}
