/*
 * Holds the ordered mix of actions and links of a dashboard instance in one collection and keeps
 * each child's Parent pointed back at this list. Every child goes into m_Items, whose ItemAdded
 * handler sets the parent and rejects other types, whether it comes from Add, Items, AddAction,
 * AddLink, LoadFrom or Clone. LoadFrom and SaveTo map the list to and from a pattern "Items"
 * element with one "Action" or "Link" child per item in list order. GetElement resolves a path
 * segment by type and by index among items of that type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.Dashboard
{
	/// <summary>
	/// Items object.
	/// </summary>
	///
	public class ItemsElement : IEnumerable<IDashboardInstanceElement>, IDashboardInstanceElement
	{
		#region Properties

		protected string m_ElementName;
		/// <summary>
		/// Array of properties that have an XML-serializable value, but are not based-on get/set properties of this object.
		/// These properties are set by resolvers that are not of any specific data type of this object -e.g., IsDefault resolvers.
		/// This cannot return null.
		/// This is an internal array and properties may be added at any time. Callers are responsible to check for existence and deal with default values.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Single ordered store for both kinds of child; Actions and Links are derived from it on
		/// demand, so this is the only list whose changes persist.
		/// </summary>
		private BaseCollection<IDashboardInstanceElement> m_Items;
		/// <summary>
		/// The parent is the owning DashboardInstance itself, so Instance goes exactly one step up.
		/// </summary>
		private DashboardInstance m_Parent;
		private string m_InternalPath;
		#endregion

		#region ctor

		public ItemsElement()
		{
			Initialize();
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Items = new BaseCollection<IDashboardInstanceElement>();

			// Subscribing here means the fresh collection made by every Initialize call, including
			// the one in LoadFrom, still wires parents; children held by the previous collection
			// are dropped.
			m_Items.ItemAdded += Items_ItemAdded;
		}
		#endregion

		#region Source model properties
		/// <summary>
		/// Instance of the pattern.
		/// </summary>
		public DashboardInstance Instance
		{
			// Requires Parent to be set; with a null parent the interface call throws
			// NullReferenceException.
			get { return ((IDashboardInstanceElement)Parent).Instance; }
		}

		/// <summary>
		/// Parent element in the model instance.
		/// </summary>
		public DashboardInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Parent element in the model instance.
		/// </summary>
		IDashboardInstanceElement IDashboardInstanceElement.Parent
		{
			get { return Parent; }
		}


		internal string ElementName { get { return m_ElementName; } }
		#endregion

		#region Properties set by resolvers
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets the property for the specified name.
		/// Returns true if the property is found, in this case 'val' will hold the property value.
		/// Otherwise returns false.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <param name="val">Returned value.</param>
		/// <returns>True if the property was found and its value returned.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion

		#region Actions
		public IBaseCollection<ActionElement> Actions {
			get {
				// Built anew on each access by filtering m_Items, so relative order is kept and
				// the result is a separate snapshot; for example items [Link A, Action B, Action
				// C] give [B, C].
				IBaseCollection<ActionElement>	actions = new BaseCollection<ActionElement>(); 
				foreach (IDashboardInstanceElement item in m_Items)
				{
					if (item is ActionElement)
						actions.Add((ActionElement)item);
				}

				return actions.AsReadOnly();
			} 
		}
		#endregion

		#region Links
		public IBaseCollection<LinkElement> Links {
			get {
				// Same filtering as Actions but for links; each access allocates a new collection,
				// so hold on to the result when reading it repeatedly.
				IBaseCollection<LinkElement>	links = new BaseCollection<LinkElement>(); 
				foreach (IDashboardInstanceElement item in m_Items)
				{
					if (item is LinkElement)
						links.Add((LinkElement)item);
				}

				return links.AsReadOnly();
			} 
		}
		#endregion

		#region Items
		public IBaseCollection<IDashboardInstanceElement> Items {
			get {
				// Returns the live collection, so items added through it still pass through
				// Items_ItemAdded.
				return m_Items;
			} 
		}

		public IEnumerator<IDashboardInstanceElement> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		public void Add(IDashboardInstanceElement item)
		{
			m_Items.Add(item);
		}
		#endregion

		#region AddAction
		public ActionElement AddAction()
		{
			// The new action receives its Parent from Items_ItemAdded during the add; its Name
			// stays empty and default until set.
			ActionElement result = new ActionElement();
			m_Items.Add(result);
			return result;
		}

		public ActionElement AddAction(string name)
		{
			ActionElement result = new ActionElement(name);
			m_Items.Add(result);
			return result;
		}
		#endregion

		#region FindAction
		public ActionElement FindAction(string name)
		{
			// Compares Name with ordinal, case-sensitive string equality over the filtered
			// snapshot, in list order.
			return Actions.Find(delegate(ActionElement actionElement) { return actionElement.Name == name; });
		}
		#endregion

		#region Action_ItemAdded
		private void Actions_ItemAdded(object sender, CollectionItemEventArgs<ActionElement> e)
		{
			e.Data.Parent = this;
		}
		#endregion

		#region AddLink
		public LinkElement AddLink()
		{
			LinkElement result = new LinkElement();
			m_Items.Add(result);
			return result;
		}

		public LinkElement AddLink(string name)
		{
			LinkElement result = new LinkElement(name);
			m_Items.Add(result);
			return result;
		}
		#endregion

		#region FindLink
		public LinkElement FindLink(string name)
		{
			return Links.Find(delegate(LinkElement linkElement) { return linkElement.Name == name; });
		}
		#endregion

		#region Link_ItemAdded
		private void Links_ItemAdded(object sender, CollectionItemEventArgs<LinkElement> e)
		{
			e.Data.Parent = this;
		}
		#endregion

		#region Items_ItemAdded
		private void Items_ItemAdded(object sender, CollectionItemEventArgs<IDashboardInstanceElement> e)
		{
			// Only ActionElement and LinkElement may be children; anything else raises
			// PatternInstanceException from inside the collection's add.
			if (e.Data is ActionElement)
			{
				((ActionElement)e.Data).Parent = this;
			} 
			else if (e.Data is LinkElement)
			{
				((LinkElement)e.Data).Parent = this;
			} 
			else
			{
				throw new PatternInstanceException(string.Format(CultureInfo.InvariantCulture, "An object of an unexpected type {0} was added as child of {1}.", e.Data.GetType(), this.GetType()));
			}
		}
		#endregion

		#region Serialization
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			// The type check keeps an Items object from being read from another kind of element.
			if (element.Type != "Items")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Items"));
			}
			// Initialize discards the current children and makes a fresh collection before
			// reading, so loading twice does not duplicate items.
			Initialize();
			m_ElementName = element.Name;
			foreach (PatternInstanceElement child in element.Children)
			{
				// Dispatch is by child Name; children with any other name are skipped silently,
				// while each child's own LoadFrom still checks its Type.
				switch (child.Name)
				{
					case "Action":
						ActionElement item1 = new ActionElement();
						item1.LoadFrom(child);
						this.Add(item1);
						break;
					case "Link":
						LinkElement item2 = new LinkElement();
						item2.LoadFrom(child);
						this.Add(item2);
						break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Items")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Items"));
			}
			// Clearing the target first means saving rewrites it completely; children are added in
			// list order, so a later LoadFrom restores the same order.
			element.Initialize();
			foreach (IDashboardInstanceElement item in Items)
			{
				if (item is ActionElement)
				{
					PatternInstanceElement child1 = element.Children.AddNewElement("Action");
					((ActionElement)item).SaveTo(child1);
				}
				else if (item is LinkElement)
				{
					PatternInstanceElement child2 = element.Children.AddNewElement("Link");
					((LinkElement)item).SaveTo(child2);
				}
			}
			InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault) 
		{
			if (isAttDefault) 
			{
			}
			else if (attValue != null) 
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		public ItemsElement Clone()
		{
			ItemsElement item = new ItemsElement();
			// Children are cloned through IDashboardInstanceElement.Clone and re-added, so each
			// copy gets the new list as parent; the copy itself has no Parent and keeps the
			// element name "<Unknown>".
			foreach (IDashboardInstanceElement childItem in this)
			{
				item.Add(childItem.Clone());
			}
			return item;
		}

		IDashboardInstanceElement IDashboardInstanceElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region GetElement
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			// Extract child type and index
			string childType;
			int index;
			// Splits the first segment into a child type and an index; the index counts only items
			// of that type, so with [Link, Action, Action] the pair Action and 1 selects the third
			// item.
			DashboardInstance.ParseChildPath(path[0], out childType, out index);
			// The consumed segment is removed from the caller's list, so only the remainder is
			// passed on to the child.
			path.RemoveAt(0);

			switch (childType)
			{
				case "Action":
					if (Actions != null && index >= 0 && index < Actions.Count)
						return Actions[index].GetElement(path);
					break;
				case "Link":
					if (Links != null && index >= 0 && index < Links.Count)
						return Links[index].GetElement(path);
					break;
				default:
					throw new PatternInstanceException(string.Format(CultureInfo.InvariantCulture, "Child '{0}' not found in '{1}'.", childType, this.GetType()));
			}

			// An index outside the range for that type yields null rather than an exception; an
			// unknown type throws instead.
			return null;
		}
		#endregion

		public override string ToString()
		{
			return "Items";
		}
	}
}
