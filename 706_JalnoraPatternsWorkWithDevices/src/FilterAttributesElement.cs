/*
 * Groups a display name with an ordered collection of filter attributes and moves them to and from
 * a "FilterAttributes" pattern element. Items are added through the collection, and its ItemAdded
 * event sets each item's Parent to this object. On load, each child named "filterAttribute" is
 * handed to FilterAttributeElement.LoadFrom. On save, one "filterAttribute" child is written per
 * item in collection order, so a child's position matches the index used by GetElement.
 * DisplayName uses the same set-or-default flag scheme as the attribute elements.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class FilterAttributesElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		#region Property declaration

		private string m_DisplayName;
		private bool m_IsDisplayNameDefault;

		/// <summary>
		/// Created in Initialize together with its ItemAdded subscription, so every add made after
		/// construction or reload sets the item's Parent.
		/// </summary>
		private BaseCollection<FilterAttributeElement> m_FilterAttributes;
		
		#endregion

		
		#region Attributes

		public FilterAttributesElement()
		{
			this.Initialize();
		}

		/// <summary>
		/// Creates a new collection each time, so a LoadFrom call drops every previously held
		/// filter attribute.
		/// </summary>
		public void Initialize()
		{
			this.m_ElementName = "<Unknown>";

			this.m_XProperties = new Dictionary<string, object>();
			this.m_DisplayName = "";
			this.m_IsDisplayNameDefault = true;
			this.m_FilterAttributes = new BaseCollection<FilterAttributeElement>();
			m_FilterAttributes.ItemAdded += new EventHandler<CollectionItemEventArgs<FilterAttributeElement>>(FilterAttributes_ItemAdded);
			
		}

		/// <summary>
		/// Reaches the instance through the owning GridDataElement, so Parent must already be set.
		/// </summary>
		public WorkWithDevicesInstance Instance { get { return ((IWorkWithDevicesInstanceElement) this.Parent).Instance;}}

		private GridDataElement m_Parent;
		public GridDataElement Parent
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

		public string DisplayName
		{
			get
			{
				return m_DisplayName;
			}
			set
			{
				this.m_DisplayName = value;
				m_IsDisplayNameDefault = false;
			}
		}

		public IBaseCollection<FilterAttributeElement> FilterAttributes
		{
			get { return this.m_FilterAttributes;}
		}

		/// <summary>
		/// Adding through the collection raises ItemAdded, so the returned element already has this
		/// object as its Parent.
		/// </summary>
		public FilterAttributeElement AddFilterAttribute()
		{
			FilterAttributeElement result = new FilterAttributeElement();
			m_FilterAttributes.Add(result);
			return result;
		}

		public FilterAttributeElement AddFilterAttribute(AttributeReferenceOrVariable attribute)
		{
			FilterAttributeElement result = new FilterAttributeElement(attribute);
			m_FilterAttributes.Add(result);
			return result;
		}

		/// <summary>
		/// Matches on the == operator between attribute references, not on the description or other
		/// settings.
		/// </summary>
		public FilterAttributeElement FindFilterAttribute(AttributeReferenceOrVariable attribute)
		{
			return FilterAttributes.Find(delegate (FilterAttributeElement filterAttributeElement)
			{
				return filterAttributeElement.Attribute == attribute;
			});
		}

		/// <summary>
		/// Links each added item back to this object; Instance on an item depends on this link.
		/// </summary>
		private void FilterAttributes_ItemAdded(object sender, CollectionItemEventArgs<FilterAttributeElement> e)
		{
			e.Data.Parent = this;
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
			if (element.Type != "FilterAttributes")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "FilterAttributes"));
			}
			
			Initialize();
			
			m_ElementName = element.Name;

			m_DisplayName = element.Attributes.GetPropertyValue<string>("displayName");
			m_IsDisplayNameDefault = element.Attributes.IsPropertyDefault("displayName");
			
			// Children with any other name are skipped without error; each child that matches must
			// still be of type FilterAttribute, or its LoadFrom throws.
			foreach (PatternInstanceElement filterAttributeElement in element.Children)
			{
				if (filterAttributeElement.Name == "filterAttribute")
				{
					FilterAttributeElement filterAttribute = new FilterAttributeElement();
					filterAttribute.LoadFrom(filterAttributeElement);
					FilterAttributes.Add(filterAttribute);
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "FilterAttributes")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "FilterAttributes"));
			}

			element.Initialize();

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}

			SaveAttribute(element, "displayName", m_DisplayName, m_IsDisplayNameDefault);
			
			if (m_FilterAttributes != null)
			{
				// Each item gets a fresh "filterAttribute" child element and fills it through its
				// own SaveTo, so the saved order is the collection order.
				foreach (FilterAttributeElement filterAttributeElement in FilterAttributes)
				{
					PatternInstanceElement newPatternInstanceElement = element.Children.AddNewElement("filterAttribute");
					filterAttributeElement.SaveTo(newPatternInstanceElement);
				}
			}

			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion

		#region Clone
		
		public FilterAttributesElement Clone()
		{
			// Item clones are added through the collection, so ItemAdded makes the new object
			// their Parent; DisplayName is marked non-default in the copy.
			FilterAttributesElement result = new FilterAttributesElement();
			result.DisplayName = this.DisplayName;
			
			foreach (FilterAttributeElement item in this.FilterAttributes)
			{
				result.FilterAttributes.Add(item.Clone());
			}

			return result;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region GetElement

		/// <summary>
		/// Resolves a path one segment at a time and removes the consumed segment from the caller's
		/// list.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string elemName; int index;
			// Splits the first segment into a child name and an index.
			WorkWithDevicesInstance.ParseChildPath(path[0], out elemName, out index);
			path.RemoveAt(0);
			if (elemName == "filterAttribute")
			{
				// An index outside the collection returns null instead of throwing: with two
				// items, index 2 or -1 gives null.
				if (this.FilterAttributes != null && index >= 0 && index < this.FilterAttributes.Count)
				{
					return this.FilterAttributes[index].GetElement(path);
				}
				else
				{
					return null;
				}
			}
			// Only "filterAttribute" is a valid child name here; any other name throws.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elemName, this.GetType()));
		}

		#endregion

		public override string ToString()
		{
			// Always shows the fixed text "Advanced", whatever the contents are.
			return "Advanced";
		}

	}
}
