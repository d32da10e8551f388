using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// The settings child holding the default name templates for the generated category and
	/// category item transactions.
	/// </summary>
	public class SettingsTransactionsNameElement : ICategorySettingsElement
	{
		#region Variables

		// TransactionsName attributes
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Category;
		private bool m_IsCategoryDefault;
		private string m_CategoryItem;
		private bool m_IsCategoryItemDefault;

		#endregion

		#region Element parent/model handling

		/// <summary>
		/// Element constructor
		/// </summary>
		public SettingsTransactionsNameElement()
		{
			Initialize();
		}

		/// <summary>
		/// Object initialization
		/// </summary>
		public void Initialize()
		{
			// TransactionsName attributes
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			// "<Object>" is the placeholder for the object name in the template.
			m_Category = "Category<Object>";
			m_IsCategoryDefault = true;
			m_CategoryItem = "Category<Object>Relation";
			m_IsCategoryItemDefault = true;
		}

		#region ICategorySettingsElement Members

		/// <summary>
		/// Gets the configuration to which this element belongs
		/// </summary>
		public CategorySettings Settings
		{
			// Resolves to the root through Parent, and throws if this element has not been
			// attached.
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
		/// Gets/sets Category
		/// </summary>
		public string Category
		{
			get { return m_Category; }
			set
			{
				m_Category = value;
				// Any assignment makes the value explicit, so it is saved even when it equals the
				// default template.
				m_IsCategoryDefault = false;
			}
		}

		/// <summary>
		/// Gets/sets CategoryItem
		/// </summary>
		public string CategoryItem
		{
			get { return m_CategoryItem; }
			set
			{
				m_CategoryItem = value;
				m_IsCategoryItemDefault = false;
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
			// element is read before the null check, so null raises NullReferenceException.
			this.InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "TransactionsName")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "TransactionsName"));
			}

			// Discards extra properties and earlier values before reading the stored attributes.
			Initialize();
			// TransactionsName attributes
			m_ElementName = element.Name;
			m_Category = element.Attributes.GetPropertyValue<string>("category");
			m_IsCategoryDefault = element.Attributes.IsPropertyDefault("category");
			m_CategoryItem = element.Attributes.GetPropertyValue<string>("categoryItem");
			m_IsCategoryItemDefault = element.Attributes.IsPropertyDefault("categoryItem");
		}
		#endregion

		#region Save to instance

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "TransactionsName")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "TransactionsName"));
			}

			// The target is cleared, so only non-default values and extra properties end up
			// stored.
			element.Initialize();
			// TransactionsName attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties go first. A typed non-default value with the same name overwrites
			// one.
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}
			SaveAttribute(element, "category", m_Category, m_IsCategoryDefault);
			SaveAttribute(element, "categoryItem", m_CategoryItem, m_IsCategoryItemDefault);
			this.InternalPath = element.InternalPath;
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
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Values are copied through the setters, so the clone marks both as non-default. The
		/// parent and extra properties are not carried over.
		/// </summary>
		public SettingsTransactionsNameElement Clone()
		{
			// New element
			return new SettingsTransactionsNameElement()
			       	{
									// TransactionsName attributes
									Category = this.Category,
									CategoryItem = this.CategoryItem,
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

			// No children exist, so any further path segment fails.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", subElement, GetType()));
		}
		#endregion

		public override string ToString()
		{
			return "Transactions Names";
		}
	}
}
