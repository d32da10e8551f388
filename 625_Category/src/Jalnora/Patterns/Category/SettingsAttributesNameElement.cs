using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// The settings child holding the naming templates for generated category attributes.
	/// "&lt;Object&gt;" marks where the object name is placed.
	/// </summary>
	public class SettingsAttributesNameElement : ICategorySettingsElement
	{
		#region Variables

		// AttributesName attributes
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_CategoryId;
		private bool m_IsCategoryIdDefault;
		private string m_CategoryName;
		private bool m_IsCategoryNameDefault;
		private string m_CategoryParentId;
		private bool m_IsCategoryParentIdDefault;
		private string m_CategoryParentName;
		private bool m_IsCategoryParentNameDefault;

		#endregion

		#region Element parent/model handling

		/// <summary>
		/// Element constructor
		/// </summary>
		public SettingsAttributesNameElement()
		{
			// New elements hold the template defaults, all marked default, so they are not saved
			// until changed.
			Initialize();
		}

		/// <summary>
		/// Object initialization
		/// </summary>
		public void Initialize()
		{
			// AttributesName attributes
			m_ElementName = "<Unknown>";
			// Extra properties are saved as attributes, but they are never loaded and never
			// cloned.
			m_XProperties = new Dictionary<string, object>();
			m_CategoryId = "<Object>CatId";
			m_IsCategoryIdDefault = true;
			m_CategoryName = "<Object>CatName";
			m_IsCategoryNameDefault = true;
			m_CategoryParentId = "<Object>CatParentId";
			m_IsCategoryParentIdDefault = true;
			m_CategoryParentName = "<Object>CatParentName";
			m_IsCategoryParentNameDefault = true;
		}

		#region ICategorySettingsElement Members

		/// <summary>
		/// Gets the configuration to which this element belongs
		/// </summary>
		public CategorySettings Settings
		{
			// The explicit-interface cast reaches CategorySettings.Settings, which returns the
			// root. A null Parent throws.
			get { return ((ICategorySettingsElement)Parent).Settings; }
		}

		#region Private members

		private CategorySettings m_Parent;

		/// <summary>
		/// Gets the parent element
		/// </summary>
		public CategorySettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Gets the parent element
		/// </summary>
		ICategorySettingsElement ICategorySettingsElement.Parent { get { return Parent; } }

		#endregion

		#endregion
		/// <summary>
		/// Gets the name of this configuration
		/// </summary>
		internal string ElementName { get { return m_ElementName; } }

		#endregion

		#region Properties
		/// <summary>
		/// Sets an attribute/property
		/// </summary>
		/// <param name="name">Attribute/property name</param>
		/// <param name="val">Attribute/property value</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets an attribute/property
		/// </summary>
		/// <param name="name">Attribute/property name</param>
		/// <param name="val">Returned attribute/property value</param>
		/// <returns>true if a property with that name was found</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Gets/sets CategoryId
		/// </summary>
		public string CategoryId
		{
			get { return m_CategoryId; }
			set
			{
				m_CategoryId = value;
				// Setting a value clears the default flag even when it equals the template, so the
				// template is then saved explicitly.
				m_IsCategoryIdDefault = false;
			}
		}

		/// <summary>
		/// Gets/sets CategoryName
		/// </summary>
		public string CategoryName
		{
			get { return m_CategoryName; }
			set
			{
				m_CategoryName = value;
				m_IsCategoryNameDefault = false;
			}
		}

		/// <summary>
		/// Gets/sets CategoryParentId
		/// </summary>
		public string CategoryParentId
		{
			get { return m_CategoryParentId; }
			set
			{
				m_CategoryParentId = value;
				m_IsCategoryParentIdDefault = false;
			}
		}

		/// <summary>
		/// Gets/sets CategoryParentName
		/// </summary>
		public string CategoryParentName
		{
			get { return m_CategoryParentName; }
			set
			{
				m_CategoryParentName = value;
				m_IsCategoryParentNameDefault = false;
			}
		}
		#endregion

		#region Read from instance
		private string m_InternalPath;

		/// <summary>
		/// Internal path of the serialized pattern element
		/// </summary>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			// This reads element before the null check below, so a null element gives
			// NullReferenceException.
			this.InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "AttributesName")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "AttributesName"));
			}

			Initialize();
			// AttributesName attributes
			m_ElementName = element.Name;
			m_CategoryId = element.Attributes.GetPropertyValue<string>("categoryId");
			// The default flags follow the stored attributes, so loaded defaults stay unsaved on
			// the next SaveTo.
			m_IsCategoryIdDefault = element.Attributes.IsPropertyDefault("categoryId");
			m_CategoryName = element.Attributes.GetPropertyValue<string>("categoryName");
			m_IsCategoryNameDefault = element.Attributes.IsPropertyDefault("categoryName");
			m_CategoryParentId = element.Attributes.GetPropertyValue<string>("categoryParentId");
			m_IsCategoryParentIdDefault = element.Attributes.IsPropertyDefault("categoryParentId");
			m_CategoryParentName = element.Attributes.GetPropertyValue<string>("categoryParentName");
			m_IsCategoryParentNameDefault = element.Attributes.IsPropertyDefault("categoryParentName");
		}
		#endregion

		#region Save to instance

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "AttributesName")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "AttributesName"));
			}

			// Clearing first means reverting to a default removes the attribute, because default
			// values are skipped below.
			element.Initialize();
			// AttributesName attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are written before the named ones, so a typed non-default value
			// overrides a same-named extra property.
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}
			SaveAttribute(element, "categoryId", m_CategoryId, m_IsCategoryIdDefault);
			SaveAttribute(element, "categoryName", m_CategoryName, m_IsCategoryNameDefault);
			SaveAttribute(element, "categoryParentId", m_CategoryParentId, m_IsCategoryParentIdDefault);
			SaveAttribute(element, "categoryParentName", m_CategoryParentName, m_IsCategoryParentNameDefault);
			this.InternalPath = element.InternalPath;
			// Pairs with the marker set before writing. It is not reset if a write throws.
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Saves an attribute value to the PatternInstanceElement only if it is not default.
		/// </summary>
		/// <param name="element">Element to save it to</param>
		/// <param name="attName">Name of the attribute to save</param>
		/// <param name="attValue">Value of the attribute to save</param>
		/// <param name="isAttDefault">Whether the attribute is default (and should not be saved) or not</param>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A null value is never written, whether or not it is default.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// The property setters clear every default flag, so after the copy is saved all four
		/// templates are stored explicitly. Extra properties and the parent are not copied.
		/// </summary>
		public SettingsAttributesNameElement Clone()
		{
			// New element
			return new SettingsAttributesNameElement()
			       	{
									// AttributesName attributes
									CategoryId = this.CategoryId,
									CategoryName = this.CategoryName,
									CategoryParentId = this.CategoryParentId,
									CategoryParentName = this.CategoryParentName,
			       	};
		}

		ICategorySettingsElement ICategorySettingsElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region GetElement, for PatternChangeListener.
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string subElement = path[0];

			// A leaf element, so any remaining path segment is reported as an unknown child.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", subElement, GetType()));
		}
		#endregion

		public override string ToString()
		{
			return "Attributes Names";
		}
	}
}
