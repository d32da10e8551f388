/*
 * Holds the search-filter settings for a grid: a caption, three flags, a filter operator and a
 * break-by choice, plus a list of FilterSearchAttributeElement children. Each setting is paired
 * with an is-default flag. Setters clear that flag, LoadFrom copies it from the stored attributes,
 * and SaveTo checks it so that only explicit, non-null values are written back. Children added to
 * the attribute collection get this element as their Parent through the collection's ItemAdded
 * event, whether they come from the helper methods, LoadFrom or Clone. GetElement consumes a path
 * list to reach a child attribute element.
 */
using System.Collections.Generic;

using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class FilterSearchElement : IWorkWithDevicesInstanceElement
	{
		#region Declarations

		protected string m_ElementName;
		/// <summary>
		/// Extra properties stored by name through SetPropertyValue. SaveTo writes every entry
		/// before the named settings, so a key that equals a setting name is set again whenever
		/// that setting is non-default.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		string m_Caption;
		/// <summary>
		/// Each m_Is...Default flag records whether its value is still the initial one. SaveTo
		/// skips any setting whose flag is still true.
		/// </summary>
		bool m_IsCaptionDefault;
		bool m_OptionForIndividualFields;
		bool m_IsOptionForIndividualFieldsDefault;
		bool m_AlwaysVisible;
		bool m_IsAlwaysVisibleDefault;
		string m_FilterOperator;
		bool m_IsFilterOperatorDefault;
		bool m_CaseSensitive;
		bool m_IsCaseSensitiveDefault;
		string m_BreakBy;
		bool m_IsBreakByDefault;
		BaseCollection<FilterSearchAttributeElement> m_Attributes;

		/// <summary>
		/// String values used for FilterOperator and BreakBy; the setters accept any string.
		/// Initialize starts with literals that equal Contains and PlatformDefault.
		/// </summary>
		public static class FilterOperatorValue
		{
			public const string BeginsWith = "Begins with";
			public const string Contains = "Contains";
		}
		public static class BreakByValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string Disabled = "Disabled";
			public const string UseOrdersBreakBy = "Use order's break by";
		}
		#endregion

		#region IWorkWithDevicesObject
		/// <summary>
		/// Set by GridDataElement's Search setter. Instance reads through this field, so it throws
		/// NullReferenceException while no parent is assigned.
		/// </summary>
		GridDataElement m_Parent;
		string m_InternalPath;

		public FilterSearchElement() : base()
		{
			Initialize();
		}
		/// <summary>
		/// Resets every field and creates a new attribute collection with the ItemAdded handler
		/// attached. LoadFrom calls this too, so loading discards earlier children, extra
		/// properties and the element name.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Caption = "";  
			m_IsCaptionDefault = true;  
			m_OptionForIndividualFields = false;  
			m_IsOptionForIndividualFieldsDefault = true;  
			m_AlwaysVisible = false;  
			m_IsAlwaysVisibleDefault = true;  
			m_FilterOperator = "Contains";  
			m_IsFilterOperatorDefault = true;  
			m_CaseSensitive = false;  
			m_IsCaseSensitiveDefault = true;  
			m_BreakBy = "Platform Default";  
			m_IsBreakByDefault = true;  
			m_Attributes = new BaseCollection<FilterSearchAttributeElement>();  
			m_Attributes.ItemAdded += new System.EventHandler<CollectionItemEventArgs<FilterSearchAttributeElement>>(Attributes_ItemAdded);
		}

		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public GridDataElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Stores a value under any name and replaces an earlier value for that name; the name is
		/// not checked against the built-in settings.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Every setter marks its value as explicit even when it equals the default, so SaveTo will
		/// then write it.
		/// </summary>
		public string Caption
		{
			get { return m_Caption; }
			set
			{
				m_Caption = value;
				m_IsCaptionDefault = false;
			}
		}
		public bool OptionForIndividualFields
		{
			get { return m_OptionForIndividualFields; }
			set
			{
				m_OptionForIndividualFields = value;
				m_IsOptionForIndividualFieldsDefault = false;
			}
		}
		public bool AlwaysVisible
		{
			get { return m_AlwaysVisible; }
			set
			{
				m_AlwaysVisible = value;
				m_IsAlwaysVisibleDefault = false;
			}
		}
		public string FilterOperator
		{
			get { return m_FilterOperator; }
			set
			{
				m_FilterOperator = value;
				m_IsFilterOperatorDefault = false;
			}
		}
		public bool CaseSensitive
		{
			get { return m_CaseSensitive; }
			set
			{
				m_CaseSensitive = value;
				m_IsCaseSensitiveDefault = false;
			}
		}
		public string BreakBy
		{
			get { return m_BreakBy; }
			set
			{
				m_BreakBy = value;
				m_IsBreakByDefault = false;
			}
		}
		public IBaseCollection<FilterSearchAttributeElement> Attributes
		{
			get { return m_Attributes; }
		}
		#endregion

		#region Helper methods
		public FilterSearchAttributeElement AddFilterSearchAttribute()
		{
			FilterSearchAttributeElement element = new FilterSearchAttributeElement();
			m_Attributes.Add(element);
			return element;
		}
		
		public FilterSearchAttributeElement AddFilterSearchAttribute(AttributeReferenceOrVariable attribute)
		{
			FilterSearchAttributeElement element = new FilterSearchAttributeElement(attribute);
			m_Attributes.Add(element);
			return element;
		}

		/// <summary>
		/// Matches by reference identity because both sides are cast to object. An equal but
		/// distinct attribute instance is not found.
		/// </summary>
		public FilterSearchAttributeElement FindFilterSearchAttribute(AttributeReferenceOrVariable attribute)
		{
			return Attributes.Find(delegate(FilterSearchAttributeElement filterSearchAttributeElement) { return ((object)filterSearchAttributeElement.Attribute == (object)attribute); });
		}

		/// <summary>
		/// Runs on each add to m_Attributes, so every child gets this element as its Parent no
		/// matter how it was added.
		/// </summary>
		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<FilterSearchAttributeElement> e)
		{
			e.Data.Parent = this;
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		#endregion 

		#region Serialization/Serialization Methods

		/// <summary>
		/// Initialize runs only after the type check, so a rejected element leaves the current
		/// settings and children unchanged. Only children named attribute are loaded; any other
		/// child is ignored.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (null == element)
			{
				throw new System.ArgumentNullException("element");
			}

			if (element.Type != "FilterSearch")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
				  GetType().FullName, "FilterSearch"));
			}

			Initialize();
			m_ElementName = element.Name;

			m_Caption = element.Attributes.GetPropertyValue<string>("caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
			m_OptionForIndividualFields = element.Attributes.GetPropertyValue<bool>("optionForIndividualFields");
			m_IsOptionForIndividualFieldsDefault = element.Attributes.IsPropertyDefault("optionForIndividualFields");
			m_AlwaysVisible = element.Attributes.GetPropertyValue<bool>("alwaysVisible");
			m_IsAlwaysVisibleDefault = element.Attributes.IsPropertyDefault("alwaysVisible");
			m_FilterOperator = element.Attributes.GetPropertyValue<string>("filterOperator");
			m_IsFilterOperatorDefault = element.Attributes.IsPropertyDefault("filterOperator");
			m_CaseSensitive = element.Attributes.GetPropertyValue<bool>("caseSensitive");
			m_IsCaseSensitiveDefault = element.Attributes.IsPropertyDefault("caseSensitive");
			m_BreakBy = element.Attributes.GetPropertyValue<string>("breakBy");
			m_IsBreakByDefault = element.Attributes.IsPropertyDefault("breakBy");

			// Children are added through Attributes so that the ItemAdded handler sets their
			// Parent.
			foreach (PatternInstanceElement e in element.Children)
			{
				string name = e.Name;
				if (name == "attribute")
				{
					FilterSearchAttributeElement _z = new FilterSearchAttributeElement();
					_z.LoadFrom(e);
					this.Attributes.Add(_z);
				}
			}
		}

		/// <summary>
		/// Requires an element of type FilterSearch and re-initializes it before writing, so
		/// earlier content in that element is replaced.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (null == element)
			{
				throw new System.ArgumentNullException("element");
			}

			if (element.Type != "FilterSearch")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", 
					GetType().FullName, "FilterSearch")
				);
			}
			element.Initialize();

			// The serializing marker is set first and reset last, so it covers every attribute and
			// child write in between.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (var xprop in m_XProperties)
				SaveAttribute(element, xprop.Key, xprop.Value, false);

			SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
			SaveAttribute(element, "optionForIndividualFields", m_OptionForIndividualFields, m_IsOptionForIndividualFieldsDefault);
			SaveAttribute(element, "alwaysVisible", m_AlwaysVisible, m_IsAlwaysVisibleDefault);
			SaveAttribute(element, "filterOperator", m_FilterOperator, m_IsFilterOperatorDefault);
			SaveAttribute(element, "caseSensitive", m_CaseSensitive, m_IsCaseSensitiveDefault);
			SaveAttribute(element, "breakBy", m_BreakBy, m_IsBreakByDefault);

			if (m_Attributes != null)
			{
				foreach (FilterSearchAttributeElement child in Attributes)
				{
					PatternInstanceElement child_e = element.Children.AddNewElement("attribute");
					child.SaveTo(child_e);
				}
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only values that are explicit and non-null. For example, a Caption left at its
		/// default empty string is skipped, while OptionForIndividualFields explicitly set to false
		/// is written as false.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		
		/// <summary>
		/// Copies settings through the public setters, which marks every setting as explicit, and
		/// copies each child with its own Clone. Extra properties, the element name, the parent and
		/// the internal path are not carried over.
		/// </summary>
		public FilterSearchElement Clone()
		{
			FilterSearchElement element = new FilterSearchElement();
			element.Caption = Caption;
			element.OptionForIndividualFields = OptionForIndividualFields;
			element.AlwaysVisible = AlwaysVisible;
			element.FilterOperator = FilterOperator;
			element.CaseSensitive = CaseSensitive;
			element.BreakBy = BreakBy;
			foreach (FilterSearchAttributeElement child in Attributes)
			{
				element.Attributes.Add(child.Clone());
			}
			return element;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region Navigation

		/// <summary>
		/// Consumes the path list in place: the first segment is parsed into a child name and an
		/// index, removed, and the rest is passed down; an empty list returns this. For example, a
		/// segment that parses to attribute with index 2 goes to the third child. An index outside
		/// 0..Count-1 returns null, and any other child name throws PatternInstanceException.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0) 
			{ 
				return this; 
			}
			else
			{
				string child;
				int childIndex;
				WorkWithDevicesInstance.ParseChildPath(path[0], out child, out childIndex);
				path.RemoveAt(0);

				switch (child)
				{
					case "attribute":
					{
						if (Attributes != null && childIndex >= 0 && childIndex < Attributes.Count) { return Attributes[childIndex].GetElement(path); }
						else { return null; }
					}
					default: { throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, GetType())); }
				}
			}
		}
		/// <summary>
		/// Returns a fixed label regardless of Caption.
		/// </summary>
		public override string ToString()
		{
			return "Search";
		}
		#endregion
	}
}
