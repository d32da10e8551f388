/*
 * Models one grid's data configuration in a device pattern instance. It holds scalar settings such
 * as name, refresh time, order and search properties and conditions. It also holds an orders
 * collection that always exists and optional breakBy, search and advanced child elements. Scalar
 * settings carry is-default flags: setters clear them, LoadFrom fills them from the stored
 * attributes, and SaveTo uses them to write only explicit values. The optional children are
 * parented here by their setters, which both LoadFrom and Clone go through. GetElement resolves a
 * path list to this grid, the orders collection, one order, or a path inside an optional child.
 */
using System.Collections.Generic;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class GridDataElement : IWorkWithDevicesInstanceElement
	{
		#region Declarations

		protected string m_ElementName;
		/// <summary>
		/// Extra properties stored by name. SaveTo writes them as explicit attributes before the
		/// named settings.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		string m_Name;
		bool m_IsNameDefault;
		int m_AutoRefreshTime;
		bool m_IsAutoRefreshTimeDefault;
		PatternTreeProperty m_OrdersProperty;
		bool m_IsOrdersPropertyDefault;
		string m_OrdersWebProperty;
		bool m_IsOrdersWebPropertyDefault;
		PatternTreeProperty m_SearchProperty;
		bool m_IsSearchPropertyDefault;
		string m_Conditions;
		bool m_IsConditionsDefault;
		string m_Basetrn;
		bool m_IsBasetrnDefault;
		string m_Unique;
		bool m_IsUniqueDefault;
		OrdersElement m_Orders;
		BreakByElement m_BreakBy;
		FilterSearchElement m_Search;
		FilterAttributesElement m_Advanced;
		#endregion

		#region IWorkWithDevicesObject
		/// <summary>
		/// Instance reads through this parent, so it throws NullReferenceException while the parent
		/// is null.
		/// </summary>
		IWorkWithDevicesInstanceElement m_Parent;
		string m_InternalPath;

		public GridDataElement() : base()
		{
			Initialize();
		}
		/// <summary>
		/// Name is assigned through its setter after Initialize, so the name counts as explicit and
		/// SaveTo writes it.
		/// </summary>
		public GridDataElement(string name) : base()
		{
			Initialize();
			Name = name;
		}
		/// <summary>
		/// Always creates a new orders collection parented here with the element name orders, while
		/// breakBy, search and advanced start as null. LoadFrom calls this first, so loading
		/// replaces all earlier state.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";  
			m_IsNameDefault = true;  
			// A refresh time of 0 is the default and is not saved unless it is set explicitly.
			m_AutoRefreshTime = 0;  
			m_IsAutoRefreshTimeDefault = true;  
			m_OrdersProperty = null;  
			m_IsOrdersPropertyDefault = true;  
			m_OrdersWebProperty = "";  
			m_IsOrdersWebPropertyDefault = true;  
			m_SearchProperty = null;  
			m_IsSearchPropertyDefault = true;  
			m_Conditions = "";  
			m_IsConditionsDefault = true;  
			m_Basetrn = "";  
			m_IsBasetrnDefault = true;  
			m_Unique = "";  
			m_IsUniqueDefault = true;  
			m_Orders = new OrdersElement();  
			m_Orders.Parent = this;
			m_Orders.ElementName = "orders";
			m_BreakBy = null;   
			m_Search = null;   
			m_Advanced = null;   
		}

		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithDevicesInstanceElement Parent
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
		public string Name
		{
			get { return m_Name; }
			set
			{
				m_Name = value;
				m_IsNameDefault = false;
			}
		}
		public int AutoRefreshTime
		{
			get { return m_AutoRefreshTime; }
			set
			{
				m_AutoRefreshTime = value;
				m_IsAutoRefreshTimeDefault = false;
			}
		}
		public PatternTreeProperty OrdersProperty
		{
			get { return m_OrdersProperty; }
			set
			{
				m_OrdersProperty = value;
				m_IsOrdersPropertyDefault = false;
			}
		}
		public string OrdersWebProperty
		{
			get { return m_OrdersWebProperty; }
			set
			{
				m_OrdersWebProperty = value;
				m_IsOrdersWebPropertyDefault = false;
			}
		}
		public PatternTreeProperty SearchProperty
		{
			get { return m_SearchProperty; }
			set
			{
				m_SearchProperty = value;
				m_IsSearchPropertyDefault = false;
			}
		}
		public string Conditions
		{
			get { return m_Conditions; }
			set
			{
				m_Conditions = value;
				m_IsConditionsDefault = false;
			}
		}
		public string Basetrn
		{
			get { return m_Basetrn; }
			set
			{
				m_Basetrn = value;
				m_IsBasetrnDefault = false;
			}
		}
		public string Unique
		{
			get { return m_Unique; }
			set
			{
				m_Unique = value;
				m_IsUniqueDefault = false;
			}
		}
		public OrdersElement Orders
		{
			get { return m_Orders; }
		}
		/// <summary>
		/// A non-null value gets this grid as its Parent. Null clears the slot, after which SaveTo
		/// writes no breakBy child and GetElement returns null for it.
		/// </summary>
		public BreakByElement BreakBy
		{
			get { return m_BreakBy; }
			set
			{
				m_BreakBy = value;
				if (null != m_BreakBy)
				{
					m_BreakBy.Parent = this;
				}
			}
		}
		public FilterSearchElement Search
		{
			get { return m_Search; }
			set
			{
				m_Search = value;
				if (null != m_Search)
				{
					m_Search.Parent = this;
				}
			}
		}
		public FilterAttributesElement Advanced
		{
			get { return m_Advanced; }
			set
			{
				m_Advanced = value;
				if (null != m_Advanced)
				{
					m_Advanced.Parent = this;
				}
			}
		}
		#endregion

		#region Helper methods
		public OrderElement AddOrder()
		{
			OrderElement element = new OrderElement();
			m_Orders.Add(element);
			return element;
		}
		
		public OrderElement AddOrder(string name)
		{
			OrderElement element = new OrderElement(name);
			m_Orders.Add(element);
			return element;
		}

		/// <summary>
		/// Returns the result of Find for the first order whose Name equals the argument by
		/// case-sensitive ordinal comparison.
		/// </summary>
		public OrderElement FindOrder(string name)
		{
			return Orders.Find(delegate(OrderElement orderElement) { return (orderElement.Name == name); });
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		#endregion 

		#region Serialization/Serialization Methods

		/// <summary>
		/// Accepts only GridData elements and dispatches children by name. Under orders, every
		/// nested child is loaded as an order whatever its name. breakBy, search and advanced each
		/// replace the matching optional child, and other names are ignored. If a name repeats, the
		/// last optional child wins while orders entries accumulate.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (null == element)
			{
				throw new System.ArgumentNullException("element");
			}

			if (element.Type != "GridData")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
				  GetType().FullName, "GridData"));
			}

			Initialize();
			m_ElementName = element.Name;

			// Each value is read together with its default flag from the same stored attribute, so
			// a load and save round trip keeps which settings were explicit.
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
			m_AutoRefreshTime = element.Attributes.GetPropertyValue<int>("autoRefreshTime");
			m_IsAutoRefreshTimeDefault = element.Attributes.IsPropertyDefault("autoRefreshTime");
			m_OrdersProperty = element.Attributes.GetPropertyValue<PatternTreeProperty>("ordersProperty");
			m_IsOrdersPropertyDefault = element.Attributes.IsPropertyDefault("ordersProperty");
			m_OrdersWebProperty = element.Attributes.GetPropertyValue<string>("ordersWebProperty");
			m_IsOrdersWebPropertyDefault = element.Attributes.IsPropertyDefault("ordersWebProperty");
			m_SearchProperty = element.Attributes.GetPropertyValue<PatternTreeProperty>("searchProperty");
			m_IsSearchPropertyDefault = element.Attributes.IsPropertyDefault("searchProperty");
			m_Conditions = element.Attributes.GetPropertyValue<string>("conditions");
			m_IsConditionsDefault = element.Attributes.IsPropertyDefault("conditions");
			m_Basetrn = element.Attributes.GetPropertyValue<string>("basetrn");
			m_IsBasetrnDefault = element.Attributes.IsPropertyDefault("basetrn");
			m_Unique = element.Attributes.GetPropertyValue<string>("unique");
			m_IsUniqueDefault = element.Attributes.IsPropertyDefault("unique");

			// Optional children are assigned through their setters so they get this grid as
			// Parent.
			foreach (PatternInstanceElement e in element.Children)
			{
				string name = e.Name;
				if (name == "orders")
				{
					foreach (PatternInstanceElement _e in e.Children)
						{
							OrderElement _z = new OrderElement();
							_z.LoadFrom(_e);
							this.Orders.Add(_z);
						}
				}
				else if (name == "breakBy")
				{
					BreakByElement _z = new BreakByElement();
					_z.LoadFrom(e);
					this.BreakBy = _z;
				}
				else if (name == "search")
				{
					FilterSearchElement _z = new FilterSearchElement();
					_z.LoadFrom(e);
					this.Search = _z;
				}
				else if (name == "advanced")
				{
					FilterAttributesElement _z = new FilterAttributesElement();
					_z.LoadFrom(e);
					this.Advanced = _z;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (null == element)
			{
				throw new System.ArgumentNullException("element");
			}

			if (element.Type != "GridData")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", 
					GetType().FullName, "GridData")
				);
			}
			element.Initialize();

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (var xprop in m_XProperties)
				SaveAttribute(element, xprop.Key, xprop.Value, false);

			SaveAttribute(element, "name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "autoRefreshTime", m_AutoRefreshTime, m_IsAutoRefreshTimeDefault);
			SaveAttribute(element, "ordersProperty", m_OrdersProperty, m_IsOrdersPropertyDefault);
			SaveAttribute(element, "ordersWebProperty", m_OrdersWebProperty, m_IsOrdersWebPropertyDefault);
			SaveAttribute(element, "searchProperty", m_SearchProperty, m_IsSearchPropertyDefault);
			SaveAttribute(element, "conditions", m_Conditions, m_IsConditionsDefault);
			SaveAttribute(element, "basetrn", m_Basetrn, m_IsBasetrnDefault);
			SaveAttribute(element, "unique", m_Unique, m_IsUniqueDefault);

			// The orders wrapper is created only when there is at least one order, and each order
			// is then added under the child looked up by the name orders. With zero orders no
			// wrapper is written, so a later load leaves the collection empty.
			if (m_Orders != null)
			{
				if (m_Orders.Count > 0)
				{
					element.Children.AddNewElement("orders");
				}
				foreach (OrderElement child in Orders)
				{
					PatternInstanceElement child_e = element.Children["orders"].Children.AddNewElement("order");
					child.SaveTo(child_e);
				}
			}
			// Each optional child is written only when set, under the same name LoadFrom and
			// GetElement look for.
			if (m_BreakBy != null)
			{
				PatternInstanceElement _e = element.Children.AddNewElement("breakBy");
				m_BreakBy.SaveTo(_e);
			}
			if (m_Search != null)
			{
				PatternInstanceElement _e = element.Children.AddNewElement("search");
				m_Search.SaveTo(_e);
			}
			if (m_Advanced != null)
			{
				PatternInstanceElement _e = element.Children.AddNewElement("advanced");
				m_Advanced.SaveTo(_e);
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only explicit, non-null values, so an OrdersProperty explicitly set to null is
		/// still left out.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		
		/// <summary>
		/// Scalar settings are assigned through setters, which marks each as explicit; property
		/// objects are assigned as they are. Orders and optional children are cloned and attached
		/// through the collection or the setters, so the optional children get the new grid as
		/// Parent. Extra properties and the element name are not carried over.
		/// </summary>
		public GridDataElement Clone()
		{
			GridDataElement element = new GridDataElement();
			element.Name = Name;
			element.AutoRefreshTime = AutoRefreshTime;
			element.OrdersProperty = OrdersProperty;
			element.OrdersWebProperty = OrdersWebProperty;
			element.SearchProperty = SearchProperty;
			element.Conditions = Conditions;
			element.Basetrn = Basetrn;
			element.Unique = Unique;
			foreach (OrderElement child in Orders)
			{
				element.Orders.Add(child.Clone());
			}
			if (BreakBy != null)
			{
				element.BreakBy = BreakBy.Clone();
			}
			if (Search != null)
			{
				element.Search = Search.Clone();
			}
			if (Advanced != null)
			{
				element.Advanced = Advanced.Clone();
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
		/// Consumes the path list in place. An orders segment with nothing after it returns the
		/// collection. Otherwise the next segment must parse to order, and its index picks one
		/// order. For example, orders then order with index 0 passes the rest of the path to the
		/// first order, an index outside the range gives null, and orders followed by another name
		/// throws. breakBy, search and advanced return null when unset, and unknown names throw.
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
					case "orders":
					{
						if (path.Count == 0) { return Orders; }
						else
						{
							string order;
							int orderIndex;
							WorkWithDevicesInstance.ParseChildPath(path[0], out order, out orderIndex);
							if (order != "order") { throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child + "/" + order, GetType())); }
							path.RemoveAt(0);

							if (Orders != null && orderIndex >= 0 && orderIndex < Orders.Count) { return Orders[orderIndex].GetElement(path); }
							else { return null; }
						}

					}
					case "breakBy":
					{
						if (BreakBy != null) { return BreakBy.GetElement(path); }
						else { return null; }
					}
					case "search":
					{
						if (Search != null) { return Search.GetElement(path); }
						else { return null; }
					}
					case "advanced":
					{
						if (Advanced != null) { return Advanced.GetElement(path); }
						else { return null; }
					}
					default: { throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, GetType())); }
				}
			}
		}
		/// <summary>
		/// Returns the element name, which stays &lt;Unknown&gt; until LoadFrom copies the stored
		/// name; the constructor that takes a name sets Name, not this.
		/// </summary>
		public override string ToString()
		{
			return this.ElementName;
		}
		#endregion
	}
}
