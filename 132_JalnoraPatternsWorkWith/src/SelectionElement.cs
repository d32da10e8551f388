// Written from its callers (no part holds it): the selection (list) of a level, the grid object
// that SettingsObjectsElement.SelectionName names, WorkWithBuildProcess resolves by path,
// WorkWithTransactionUpdater redirects to and AttributeElement/ResolverUtils read. It is TabElement
// (WorkWithInstance.cs) without what only a tab has (code, type, web component, condition), with the
// level as its parent.
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The list of a level's records: its parameters, modes, attributes, orders, filter and
	/// actions.
	/// </summary>
	public class SelectionElement : IGridObject, IWorkWithComponent, IWorkWithInstanceElement
	{
		public static class PageValue
		{
			public const string Default = "<default>";
			public const string Unlimited = "<unlimited>";
		}

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Description;
		private bool m_IsDescriptionDefault;
		private string m_Page;
		private bool m_IsPageDefault;
		private string m_CustomStartEventCode;
		private bool m_IsCustomStartEventCodeDefault;
		private ParametersElement m_Parameters;
		private ModesElement m_Modes;
		private AttributesElement m_Attributes;
		private OrdersElement m_Orders;
		private FilterElement m_Filter;
		private ActionsElement m_Actions;
		private LevelElement m_Parent;
		private string m_InternalPath;
		private bool? m_CallsTransaction;

		public SelectionElement()
		{
			Initialize();
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Description = "";
			m_IsDescriptionDefault = true;
			m_Page = PageValue.Default;
			m_IsPageDefault = true;
			m_CustomStartEventCode = "";
			m_IsCustomStartEventCodeDefault = true;

			m_Parameters = new ParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "parameters";
			// Modes, attributes and filter stay absent until assigned; parameters, orders and
			// actions always exist but may be empty.
			m_Modes = null;
			m_Attributes = null;
			m_Orders = new OrdersElement();
			m_Orders.Parent = this;
			m_Orders.ElementName = "orders";
			m_Filter = null;
			m_Actions = new ActionsElement();
			m_Actions.Parent = this;
			m_Actions.ElementName = "actions";
		}

		#region Hierarchy

		public WorkWithInstance Instance
		{
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}

		public LevelElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return Parent; }
		}

		public LevelElement Level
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

		#region Component

		public string ObjectName
		{
			get { return Instance.Settings.Objects.SelectionName(this); }
		}

		ComponentType IWorkWithComponent.ComponentType
		{
			get { return ComponentType.Grid; }
		}

		/// <summary>
		/// The selection lists the records of the instance's transaction.
		/// </summary>
		Transaction IGridObject.Transaction
		{
			get { return Instance.ParentObject; }
		}

		public bool CallsTransaction
		{
			get
			{
				// Computed once for the life of the element, as a tab does.
				if (!m_CallsTransaction.HasValue)
					m_CallsTransaction = GridObjectHelper.CallsTransaction(this);
				return m_CallsTransaction.Value;
			}
		}

		#endregion

		#region Attributes & children

		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; m_IsDescriptionDefault = false; }
		}

		public string Page
		{
			get { return m_Page; }
			set { m_Page = value; m_IsPageDefault = false; }
		}

		public string CustomStartEventCode
		{
			get { return m_CustomStartEventCode; }
			set { m_CustomStartEventCode = value; m_IsCustomStartEventCodeDefault = false; }
		}

		public ParametersElement Parameters
		{
			get { return m_Parameters; }
		}

		public ModesElement Modes
		{
			get { return m_Modes; }
			set
			{
				m_Modes = value;
				if (m_Modes != null)
					m_Modes.Parent = this;
			}
		}

		public AttributesElement Attributes
		{
			get { return m_Attributes; }
			set
			{
				m_Attributes = value;
				if (m_Attributes != null)
					m_Attributes.Parent = this;
			}
		}

		public OrdersElement Orders
		{
			get { return m_Orders; }
		}

		public FilterElement Filter
		{
			get { return m_Filter; }
			set
			{
				m_Filter = value;
				if (m_Filter != null)
					m_Filter.Parent = this;
			}
		}

		public ActionsElement Actions
		{
			get { return m_Actions; }
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			this.InternalPath = element.InternalPath;
			if (element.Type != "Selection")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Selection"));

			Initialize();
			m_ElementName = element.Name;
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			m_Page = element.Attributes.GetPropertyValue<string>("page");
			m_IsPageDefault = element.Attributes.IsPropertyDefault("page");
			m_CustomStartEventCode = element.Attributes.GetPropertyValue<string>("customStartEventCode");
			m_IsCustomStartEventCodeDefault = element.Attributes.IsPropertyDefault("customStartEventCode");

			foreach (PatternInstanceElement childElement in element.Children)
			{
				switch (childElement.Name)
				{
					case "parameters":
						foreach (PatternInstanceElement child in childElement.Children)
						{
							ParameterElement parameter = new ParameterElement();
							parameter.LoadFrom(child);
							this.Parameters.Add(parameter);
						}
						break;
					case "modes":
						ModesElement modes = new ModesElement();
						modes.LoadFrom(childElement);
						this.Modes = modes;
						break;
					case "attributes":
						AttributesElement attributes = new AttributesElement();
						attributes.LoadFrom(childElement);
						this.Attributes = attributes;
						break;
					case "orders":
						foreach (PatternInstanceElement child in childElement.Children)
						{
							OrderElement order = new OrderElement();
							order.LoadFrom(child);
							this.Orders.Add(order);
						}
						break;
					case "filter":
						FilterElement filter = new FilterElement();
						filter.LoadFrom(childElement);
						this.Filter = filter;
						break;
					case "actions":
						foreach (PatternInstanceElement child in childElement.Children)
						{
							ActionElement action = new ActionElement();
							action.LoadFrom(child);
							this.Actions.Add(action);
						}
						break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Selection")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Selection"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> xProperty in m_XProperties)
				SaveAttribute(element, xProperty.Key, xProperty.Value, false);
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			SaveAttribute(element, "page", m_Page, m_IsPageDefault);
			SaveAttribute(element, "customStartEventCode", m_CustomStartEventCode, m_IsCustomStartEventCodeDefault);

			// A container is written only when it has items, as TabElement does.
			if (m_Parameters.Count > 0)
			{
				PatternInstanceElement parameters = element.Children.AddNewElement("parameters");
				foreach (ParameterElement parameter in this.Parameters)
					parameter.SaveTo(parameters.Children.AddNewElement("parameter"));
			}
			if (m_Modes != null)
				m_Modes.SaveTo(element.Children.AddNewElement("modes"));
			if (m_Attributes != null)
				m_Attributes.SaveTo(element.Children.AddNewElement("attributes"));
			if (m_Orders.Count > 0)
			{
				PatternInstanceElement orders = element.Children.AddNewElement("orders");
				foreach (OrderElement order in this.Orders)
					order.SaveTo(orders.Children.AddNewElement("order"));
			}
			if (m_Filter != null)
				m_Filter.SaveTo(element.Children.AddNewElement("filter"));
			if (m_Actions.Count > 0)
			{
				PatternInstanceElement actions = element.Children.AddNewElement("actions");
				foreach (ActionElement action in this.Actions)
					action.SaveTo(actions.Children.AddNewElement("action"));
			}

			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		public SelectionElement Clone()
		{
			SelectionElement cloned = new SelectionElement();
			cloned.Description = this.Description;
			cloned.Page = this.Page;
			cloned.CustomStartEventCode = this.CustomStartEventCode;
			foreach (ParameterElement parameter in this.Parameters)
				cloned.Parameters.Add(parameter.Clone());
			if (this.Modes != null)
				cloned.Modes = this.Modes.Clone();
			if (this.Attributes != null)
				cloned.Attributes = this.Attributes.Clone();
			foreach (OrderElement order in this.Orders)
				cloned.Orders.Add(order.Clone());
			if (this.Filter != null)
				cloned.Filter = this.Filter.Clone();
			foreach (ActionElement action in this.Actions)
				cloned.Actions.Add(action.Clone());
			return cloned;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string type;
			int index;
			WorkWithInstance.ParseChildPath(path[0], out type, out index);
			path.RemoveAt(0);
			switch (type)
			{
				case "parameters":
					if (path.Count == 0)
						return this.Parameters;
					return GetItem(path, type, "parameter", Parameters.Count, i => Parameters[i].GetElement(path));
				case "modes":
					return Modes != null ? Modes.GetElement(path) : null;
				case "attributes":
					return Attributes != null ? Attributes.GetElement(path) : null;
				case "orders":
					if (path.Count == 0)
						return this.Orders;
					return GetItem(path, type, "order", Orders.Count, i => Orders[i].GetElement(path));
				case "filter":
					return Filter != null ? Filter.GetElement(path) : null;
				case "actions":
					if (path.Count == 0)
						return this.Actions;
					return GetItem(path, type, "action", Actions.Count, i => Actions[i].GetElement(path));
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type, this.GetType()));
		}

		/// <summary>
		/// Resolves "container/item[n]": a wrong item name throws, an index out of range gives null.
		/// </summary>
		private object GetItem(List<string> path, string type, string itemType, int count, Func<int, object> get)
		{
			string typeChild;
			int indexChild;
			WorkWithInstance.ParseChildPath(path[0], out typeChild, out indexChild);
			if (typeChild != itemType)
				throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type + "/" + typeChild, this.GetType()));
			path.RemoveAt(0);
			if (indexChild >= 0 && indexChild < count)
				return get(indexChild);
			return null;
		}

		#endregion

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Selection ({0})", Parent != null ? Parent.Name : "");
		}
	}
}
