using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// One named element of a category instance holding the category and category item transaction
	/// names, each with a flag telling whether it still holds its default.
	/// </summary>
	public class TransactionsNameElement : ICategoryInstanceElement
	{
		#region Variables

		// Transactions attributes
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
		public TransactionsNameElement()
		{
			// Every field is set here, so a new element starts with empty names marked as default
			// and would save no attribute for them.
			Initialize();
		}

		/// <summary>
		/// Object initialization
		/// </summary>
		public void Initialize()
		{
			// Transactions attributes
			m_ElementName = "<Unknown>";
			// Extra properties live only in this dictionary and are written as attributes on save.
			// Load never fills it, and Clone does not copy it.
			m_XProperties = new Dictionary<string, object>();
			m_Category = "";
			m_IsCategoryDefault = true;
			m_CategoryItem = "";
			m_IsCategoryItemDefault = true;
		}

		#region ICategoryInstanceElement Members

		/// <summary>
		/// Gets the instance to which this element belongs
		/// </summary>
		public CategoryInstance Instance => ((ICategoryInstanceElement)this.Parent).Instance;

        #region Private members

        /// <summary>
        /// Never assigned in the code shown, so Instance throws NullReferenceException until a
        /// caller sets Parent.
        /// </summary>
        private CategoryInstance m_Parent;

		/// <summary>
		/// Gets the parent element
		/// </summary>
		public CategoryInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Gets the parent element
		/// </summary>
		ICategoryInstanceElement ICategoryInstanceElement.Parent => this.Parent;

        #endregion

        #endregion
		/// <summary>
		/// Gets the name of this instance element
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
			// Any assignment, even one with the same value, clears the default flag, so the value
			// is then written on save.
			set
			{
				m_Category = value;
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
			// This reads element before the null check below, so a null element raises
			// NullReferenceException rather than ArgumentNullException.
			this.InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "TransactionsName")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "TransactionsName"));
			}

			// Resets the extra properties and the flags before reading, so nothing from an earlier
			// load remains.
			Initialize();
			// TransactionsName attributes
			m_ElementName = element.Name;
			m_Category = element.Attributes.GetPropertyValue<string>("category");
			// The default flag comes from the stored attribute, so a value loaded from a default
			// round-trips as default and is not written back.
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

			// Clears the target before writing, so attributes left at their default disappear from
			// the stored element.
			element.Initialize();
			// TransactionsName attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are written first, so one named "category" or "categoryItem" is
			// overwritten by the typed value when that value is saved.
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}
			SaveAttribute(element, "category", m_Category, m_IsCategoryDefault);
			SaveAttribute(element, "categoryItem", m_CategoryItem, m_IsCategoryItemDefault);
			this.InternalPath = element.InternalPath;
			// Removes the marker set before writing. If a save throws midway, the marker stays on
			// the element.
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
			// A null value is skipped even when it is not default, so it cannot be stored this
			// way.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Only the two named values are copied. The copy gets no parent, no extra properties and
		/// no element name, and both copied values count as explicitly set.
		/// </summary>
		public TransactionsNameElement Clone()
		{
			// New element
			return new TransactionsNameElement()
			       	{
									// TransactionsName attributes
									Category = this.Category,
									CategoryItem = this.CategoryItem,
			       	};
		}

		ICategoryInstanceElement ICategoryInstanceElement.Clone()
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

			// This element has no children, so any remaining path segment is an error.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", subElement, GetType()));
		}
		#endregion

		public override string ToString()
		{
			return "Transactions Names";
		}
	}

	/// <summary>
	/// The Id is fixed, and Definition looks up the registered pattern by it each time it is read.
	/// </summary>
	public class CategoryPattern : PatternImplementation
	{
		public static Guid Id
		{
			get
			{
				return new Guid("7060F06D-C463-43ab-A208-A9385E2A6895");
			}
		}

		public static PatternDefinition Definition
		{
			get
			{
				return PatternEngine.GetPatternDefinition(Id);
			}
		}

		public override IDefaultInstanceGenerator GetInstanceGenerator()
		{
			return new CategoryInstanceGenerator();
		}

		public override IPatternBuildProcess GetBuildProcess()
		{
			return new CategoryBuildProcess();
		}

	}
}
