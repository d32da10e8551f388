using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using System.Globalization;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Packages;
using System.Collections;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Patterns.WorkWith
{
	public class TabElement : IGridObject, IWorkWithComponent, IWorkWithInstanceElement
	{
		#region Consts
		public static class PageValue
		{
			public const string Default = "<default>";
			public const string Unlimited = "<unlimited>";
		}
		public static class TypeValue
		{
			public const string Grid = "Grid";
			public const string Tabular = "Tabular";
			public const string UserDefined = "UserDefined";
		}
		#endregion

		#region Properties
		public LevelElement Level
		{
			get
			{
				// Assumes the tab sits in a view whose parent is a level; a tab with no parent
				// throws here.
				return this.Parent.Parent;
			}
		}

		Transaction IGridObject.Transaction
		{
			get { return this.TabTransaction; }
		}

		private bool? m_CallsTransaction;
		public bool CallsTransaction
		{
			get 
			{ 
				// The answer is computed once and cached for the life of the element; later
				// changes to Transaction or template settings are not seen by this property.
				if (!m_CallsTransaction.HasValue)
					m_CallsTransaction = GridObjectHelper.CallsTransaction(this); 
				return m_CallsTransaction.Value; 
			}
		}

		public string ObjectName
		{
			get { return Instance.Settings.Objects.TabName(this); }
		}

		ComponentType IWorkWithComponent.ComponentType
		{
			get
			{
				// Any type other than Grid or Tabular, including UserDefined, maps to Unknown.
				if (this.Type == "Grid")
					return ComponentType.Grid;
				else if (this.Type == "Tabular")
					return ComponentType.Tabular;
				else
					return ComponentType.Unknown;
			}
		}

		public bool IsConditional()
		{
			// Both null and empty mean the tab is always shown.
			return (this.Condition != null) && (this.Condition != string.Empty);
		}

		public string TabLinkArguments()
		{
			// For user-defined tabs each parameter that also exists on the parent view is passed
			// as a variable, others by their plain name; e.g. parent has A, tab has A and B gives
			// the variable form of A, then B.
			if(this.Type == TypeValue.UserDefined)
			{
				List<string> parmNames = new List<string>();
				foreach(ParameterElement parameter in this.Parameters)
				{
					if(this.Parent.Parameters.Find(delegate(ParameterElement p) { return p.Name == parameter.Name; }) != null)
						parmNames.Add(Jalnora.Elderen.Common.Helpers.Variables.VariableName(parameter.Name));
					else
						parmNames.Add(parameter.Name);
				}
				// Names are joined in the tab's parameter order with ", " between them; no
				// parameters give an empty string.
				return string.Join(", ", parmNames.ToArray());
			}
			else
				return this.Parent.Parameters.ListWithVariables();
		}
		#endregion

		#region GridObject
		public Transaction TabTransaction
		{
			get
			{
				// Falls back to the instance's parent object when no transaction child is set or
				// it names no transaction, so this never returns the transaction element itself
				// being null-checked.
				if ((Transaction != null) && (Transaction.Transaction != null))
					return Transaction.Transaction;
				else
					return Instance.ParentObject;
			}
		}
		#endregion

		#region Constructors & Initialization

		public TabElement()
		{
			Initialize();
		}

		public TabElement(string code)
		{
			Initialize();

			//
			// Initializes the collection member with the primary key values.
			//
			Code = code;
		}

		public void Initialize()
		{
			//
			// Initializes the name of the element in the instance.
			//
			this.m_ElementName = "<Unknown>";

			//
			// Initialize variables for attributes to default values.
			//
			this.m_XProperties = new Dictionary<string, object>();
			this.m_Name = "";
			this.m_IsNameDefault = true;
			this.m_Code = "";
			this.m_IsCodeDefault = true;
			this.m_Description = "";
			this.m_IsDescriptionDefault = true;
			// Defaults are a Grid type and the default page size, both flagged as defaults so they
			// are not saved.
			this.m_Type = TabElement.TypeValue.Grid;
			this.m_IsTypeDefault = true;
			this.m_Wcname = "";
			this.m_IsWcnameDefault = true;
			this.m_Page = TabElement.PageValue.Default;
			this.m_IsPageDefault = true;
			this.m_Condition = "";
			this.m_IsConditionDefault = true;
			this.m_CustomStartEventCode = "";
			this.m_IsCustomStartEventCodeDefault = true;
	
			//
			// Initialize members for child collections.
			//
			this.m_Parameters = new ParametersElement();
			this.m_Parameters.Parent = this;
			this.m_Parameters.ElementName = "parameters";
	
			// Transaction, modes, attributes and filter start null and stay absent from the saved
			// element unless assigned; parameters, orders and actions always exist but may be
			// empty.
			this.m_Transaction = null;
	
			this.m_Modes = null;
	
			this.m_Attributes = null;
	
			this.m_Orders = new OrdersElement();
			this.m_Orders.Parent = this;
			this.m_Orders.ElementName = "orders";
	
			this.m_Filter = null;
	
			this.m_Actions = new ActionsElement();
			this.m_Actions.Parent = this;
			this.m_Actions.ElementName = "actions";
	
		}
		#endregion

		#region Hierarchy
		public WorkWithInstance Instance
		{
			get
			{
				// Throws if Parent is null.
				return (this.Parent as IWorkWithInstanceElement).Instance;
			}
		}

		public ViewElement Parent
		{
			get
			{
				return m_Parent;
			}
			internal set
			{
				m_Parent = value;
			}
		}
		ViewElement m_Parent;

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return Parent; }
		}

		/// <summary>
		/// Gets the element name of the element in the instance.
		/// </summary>
		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}
		#endregion

		#region Attributes & Properties

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#region MemberVariables

		//
		// Properties defined by xpattern.
		//
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		//
		// Properties defined in pattern instance.
		//
	
		private string m_Name;
		private bool m_IsNameDefault;
	
		private string m_Code;
		private bool m_IsCodeDefault;
	
		private string m_Description;
		private bool m_IsDescriptionDefault;
	
		private string m_Type;
		private bool m_IsTypeDefault;
	
		private string m_Wcname;
		private bool m_IsWcnameDefault;
	
		private string m_Page;
		private bool m_IsPageDefault;
	
		private string m_Condition;
		private bool m_IsConditionDefault;
	
		private string m_CustomStartEventCode;
		private bool m_IsCustomStartEventCodeDefault;
	
		private ParametersElement m_Parameters;
	
		private TransactionElement m_Transaction;
	
		private ModesElement m_Modes;
	
		private AttributesElement m_Attributes;
	
		private OrdersElement m_Orders;
	
		private FilterElement m_Filter;
	
		private ActionsElement m_Actions;
		#endregion



		//
		// [name] Nombre del objeto a integrar en la lista de selección al tiempo de ejecución.
		//

		///<summary>
		/// Gets or sets the value of the 'Name' property.
		///</summary>
		/// 
		///<remarks>
		/// Name of the object
		///</remarks>
		public string Name
		{
			get
			{
				return this.m_Name;
			}
	
			set
			{
				this.m_Name = value;
				this.m_IsNameDefault = false;
			}
		}

		//
		// [code] Código del tab.
		//

		///<summary>
		/// Gets or sets the value of the 'Code' property.
		///</summary>
		/// 
		///<remarks>
		/// Code identifies the object
		///</remarks>
		public string Code
		{
			get
			{
				return this.m_Code;
			}
	
			set
			{
				this.m_Code = value;
				this.m_IsCodeDefault = false;
			}
		}

		//
		// [description] Descripción del objeto.
		//

		///<summary>
		/// Gets or sets the value of the 'Description' property.
		///</summary>
		/// 
		///<remarks>
		/// Description of the object
		///</remarks>
		public string Description
		{
			get
			{
				return this.m_Description;
			}
	
			set
			{
				this.m_Description = value;
				this.m_IsDescriptionDefault = false;
			}
		}

	
		//
		// [type] Indica si esta vista es de tipo grid, tabular o user defined.
		//

		///<summary>
		/// Gets or sets the value of the 'Type' property.
		///</summary>
		/// 
		///<remarks>
		/// Type of the tab
		///</remarks>
		public string Type
		{
			get
			{
				return this.m_Type;
			}
	
			set
			{
				this.m_Type = value;
				this.m_IsTypeDefault = false;
			}
		}

		//
		// [wcname] Nombre del web component.
		//

		///<summary>
		/// Gets or sets the value of the 'Wcname' property.
		///</summary>
		/// 
		///<remarks>
		/// User Defined Tabular view
		///</remarks>
		public string Wcname
		{
			get
			{
				return this.m_Wcname;
			}
	
			set
			{
				this.m_Wcname = value;
				this.m_IsWcnameDefault = false;
			}
		}

		//
		// [page] Cantidad de líneas de una página de la lista de selección.
		//

		///<summary>
		/// Gets or sets the value of the 'Page' property.
		///</summary>
		/// 
		///<remarks>
		/// Max number of rows within each page in the grid.
		///</remarks>
		public string Page
		{
			get
			{
				return this.m_Page;
			}
	
			set
			{
				this.m_Page = value;
				this.m_IsPageDefault = false;
			}
		}

		//
		// [condition] Condición para que se muestre la vista.
		//

		///<summary>
		/// Gets or sets the value of the 'Condition' property.
		///</summary>
		/// 
		///<remarks>
		/// Condition that must hold for the tab to be displayed
		///</remarks>
		public string Condition
		{
			get
			{
				return this.m_Condition;
			}
	
			set
			{
				this.m_Condition = value;
				this.m_IsConditionDefault = false;
			}
		}

		//
		// [customStartEventCode] Evento via código (Función para ampliar el evento Start).
		//

		///<summary>
		/// Gets or sets the value of the 'CustomStartEventCode' property.
		///</summary>
		/// 
		///<remarks>
		/// Code of the event
		///</remarks>
		public string CustomStartEventCode
		{
			get
			{
				return this.m_CustomStartEventCode;
			}
	
			set
			{
				this.m_CustomStartEventCode = value;
				this.m_IsCustomStartEventCodeDefault = false;
			}
		}

	
		///<summary>
		/// Gets the element representing the 'parameters' child element.
		///</summary>
		///
		public ParametersElement Parameters
		{
			get
			{
				return this.m_Parameters;
			}
		}
		

		///<summary>
		/// Gets or sets the element representing the 'transaction' child element.
		///</summary>
		///
		public TransactionElement Transaction
		{
			get
			{
				return this.m_Transaction;
			}
	
			set
			{
				this.m_Transaction = value;
	
				if (this.m_Transaction != null)
				{
					this.m_Transaction.Parent = this;
				}
			}
		}
		

		///<summary>
		/// Gets or sets the element representing the 'modes' child element.
		///</summary>
		///
		public ModesElement Modes
		{
			get
			{
				return this.m_Modes;
			}
	
			set
			{
				this.m_Modes = value;
	
				if (this.m_Modes != null)
				{
					this.m_Modes.Parent = this;
				}
			}
		}
		

		///<summary>
		/// Gets or sets the element representing the 'attributes' child element.
		///</summary>
		///
		public AttributesElement Attributes
		{
			get
			{
				return this.m_Attributes;
			}
	
			set
			{
				this.m_Attributes = value;
	
				if (this.m_Attributes != null)
				{
					this.m_Attributes.Parent = this;
				}
			}
		}
		

		///<summary>
		/// Gets the element representing the 'orders' child element.
		///</summary>
		///
		public OrdersElement Orders
		{
			get
			{
				return this.m_Orders;
			}
		}
		

		///<summary>
		/// Gets or sets the element representing the 'filter' child element.
		///</summary>
		///
		public FilterElement Filter
		{
			get
			{
				return this.m_Filter;
			}
	
			set
			{
				this.m_Filter = value;
	
				if (this.m_Filter != null)
				{
					this.m_Filter.Parent = this;
				}
			}
		}
		

		///<summary>
		/// Gets the element representing the 'actions' child element.
		///</summary>
		///
		public ActionsElement Actions
		{
			get
			{
				return this.m_Actions;
			}
		}
		#endregion

		#region Public Methods

		//
		// Public methods for child collments.
		//

		public ParameterElement AddParameter()
		{
			ParameterElement newElement = new ParameterElement();
			this.m_Parameters.Add(newElement);
			return newElement;
		}

		public ParameterElement AddParameter(string name)
		{
			ParameterElement newElement = new ParameterElement(name);
			this.m_Parameters.Add(newElement);
			return newElement;
		}

		public ParameterElement FindParameter(string name)
		{
			return this.Parameters.Find(delegate (ParameterElement parameterElement) { return parameterElement.Name == name; });
		}
	
		public OrderElement AddOrder()
		{
			OrderElement newElement = new OrderElement();
			this.m_Orders.Add(newElement);
			return newElement;
		}

		public OrderElement AddOrder(string name)
		{
			OrderElement newElement = new OrderElement(name);
			this.m_Orders.Add(newElement);
			return newElement;
		}

		public OrderElement FindOrder(string name)
		{
			return this.Orders.Find(delegate (OrderElement orderElement) { return orderElement.Name == name; });
		}
	
		public ActionElement AddAction()
		{
			ActionElement newElement = new ActionElement();
			this.m_Actions.Add(newElement);
			return newElement;
		}

		public ActionElement AddAction(string name)
		{
			ActionElement newElement = new ActionElement(name);
			this.m_Actions.Add(newElement);
			return newElement;
		}

		public ActionElement FindAction(string name)
		{
			return this.Actions.Find(delegate (ActionElement actionElement) { return actionElement.Name == name; });
		}
	
		#endregion

		#region Serialization

		/// <summary>
		/// Gets the path of the element.
		/// </summary>
		/// <remarks>
		/// The path has the form: \Type:(Index)[/Type:(Index)[/Type:(Index)]].
		/// </remarks>
		public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}
		private string m_InternalPath;


		/// <summary>
		/// Loads the fields of the element from a PatternInstanceElement.
		/// </summary>
		/// <param name="element">PatternInstanceElement from which the fields are loaded.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// InternalPath is read from element before the null check below, so a null element
			// fails here with a NullReferenceException rather than the ArgumentNullException.
			this.InternalPath = element.InternalPath;
	
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
	
			if (element.Type != "Tab")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Tab"));
			}
	
			// Resets every field and child collection, so loading twice does not append
			// parameters, orders or actions to those already held.
			Initialize();
	
			//
			// Store the name of the element, we just may need it to save the element again.
			//
			this.m_ElementName = element.Name;
	
			//
			// Load attributes:
			//
			this.m_Name = element.Attributes.GetPropertyValue<string>("name");
			// The IsXxxDefault flags record whether the stored value was explicit; SaveTo writes
			// only non-default values, so a load/save round trip keeps defaulted attributes
			// absent.
			this.m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
	
			this.m_Code = element.Attributes.GetPropertyValue<string>("code");
			this.m_IsCodeDefault = element.Attributes.IsPropertyDefault("code");
	
			this.m_Description = element.Attributes.GetPropertyValue<string>("description");
			this.m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
	
			this.m_Type = element.Attributes.GetPropertyValue<string>("type");
			this.m_IsTypeDefault = element.Attributes.IsPropertyDefault("type");
	
			this.m_Wcname = element.Attributes.GetPropertyValue<string>("wcname");
			this.m_IsWcnameDefault = element.Attributes.IsPropertyDefault("wcname");
	
			this.m_Page = element.Attributes.GetPropertyValue<string>("page");
			this.m_IsPageDefault = element.Attributes.IsPropertyDefault("page");
	
			this.m_Condition = element.Attributes.GetPropertyValue<string>("condition");
			this.m_IsConditionDefault = element.Attributes.IsPropertyDefault("condition");
	
			this.m_CustomStartEventCode = element.Attributes.GetPropertyValue<string>("customStartEventCode");
			this.m_IsCustomStartEventCodeDefault = element.Attributes.IsPropertyDefault("customStartEventCode");
			
	
			//
			// Load child elements:
			//
			foreach (PatternInstanceElement childElement in element.Children)
			{
				// Unknown child names are silently ignored rather than rejected.
				switch (childElement.Name)
				{
					case "parameters":
						{
							foreach (PatternInstanceElement ChildChildElement in childElement.Children)
							{
								//
								// Implicit implementation: this element allows huge number of children.
								//
		
								ParameterElement parameterElement = new ParameterElement();
								parameterElement.LoadFrom(ChildChildElement);
								this.Parameters.Add(parameterElement);
							}
						}
						break;
			
					case "transaction":
						{
							//
							// Explicit implementation: this element allows only one child of type 'transaction'.
							//
		
							TransactionElement transactionElementVal = new TransactionElement();
							transactionElementVal.LoadFrom(childElement);
							// Assigning through the property sets the child's Parent to this tab;
							// the same holds for modes, attributes and filter below.
							this.Transaction = transactionElementVal;
							break;
						}
					case "modes":
						{
							//
							// Explicit implementation: this element allows only one child of type 'modes'.
							//
		
							ModesElement modesElementVal = new ModesElement();
							modesElementVal.LoadFrom(childElement);
							this.Modes = modesElementVal;
							break;
						}
					case "attributes":
						{
							//
							// Explicit implementation: this element allows only one child of type 'attributes'.
							//
		
							AttributesElement attributesElementVal = new AttributesElement();
							attributesElementVal.LoadFrom(childElement);
							this.Attributes = attributesElementVal;
							break;
						}
					case "orders":
						{
							foreach (PatternInstanceElement ChildChildElement in childElement.Children)
							{
								//
								// Implicit implementation: this element allows huge number of children.
								//
		
								OrderElement orderElement = new OrderElement();
								orderElement.LoadFrom(ChildChildElement);
								this.Orders.Add(orderElement);
							}
						}
						break;
			
					case "filter":
						{
							//
							// Explicit implementation: this element allows only one child of type 'filter'.
							//
		
							FilterElement filterElementVal = new FilterElement();
							filterElementVal.LoadFrom(childElement);
							this.Filter = filterElementVal;
							break;
						}
					case "actions":
						{
							foreach (PatternInstanceElement ChildChildElement in childElement.Children)
							{
								//
								// Implicit implementation: this element allows huge number of children.
								//
		
								ActionElement actionElement = new ActionElement();
								actionElement.LoadFrom(ChildChildElement);
								this.Actions.Add(actionElement);
							}
						}
						break;
			
				}
			}
		}

		/// <summary>
		/// Saves the fields of the element into a PatternInstanceElement.
		/// </summary>
		/// <param name="element">PatternInstanceElement into which the fields are saved.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Tab")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Tab"));
			}
			// Clears the target so stale attributes and children from an earlier save do not
			// survive.
			element.Initialize();
	
			// Marks the element as serializing for the duration of the save; it is reset at the
			// end, so an exception before then leaves the flag set.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
	
			//
			// Save only the default intrinsic attributes, everything else will get appended anyway later as xproperties.
			//
	
	
	
			foreach (KeyValuePair<string, object> xProperty in m_XProperties)
			{
				SaveAttribute(element, xProperty.Key, xProperty.Value, false);
			}
	
			SaveAttribute(element, "name", this.m_Name, this.m_IsNameDefault);
			SaveAttribute(element, "code", this.m_Code, this.m_IsCodeDefault);
			SaveAttribute(element, "description", this.m_Description, this.m_IsDescriptionDefault);
			SaveAttribute(element, "type", this.m_Type, this.m_IsTypeDefault);
			SaveAttribute(element, "wcname", this.m_Wcname, this.m_IsWcnameDefault);
			SaveAttribute(element, "page", this.m_Page, this.m_IsPageDefault);
			SaveAttribute(element, "condition", this.m_Condition, this.m_IsConditionDefault);
			SaveAttribute(element, "customStartEventCode", this.m_CustomStartEventCode, this.m_IsCustomStartEventCodeDefault);
			
	
			//
			// Save child elements.
			//
	
			if (this.m_Parameters != null)
			{
				// The "parameters" container is created only when non-empty, so the loop below
				// never indexes a missing container; an empty collection writes no child at all.
				if (this.m_Parameters.Count > 0)
				{
					element.Children.AddNewElement("parameters");
				}
				foreach (ParameterElement childElement in this.Parameters)
				{
					PatternInstanceElement newChildElement;
					newChildElement = element.Children["parameters"].Children.AddNewElement("parameter");
					childElement.SaveTo(newChildElement);
				}
			}
			
	
			if (this.m_Transaction != null)
			{
				PatternInstanceElement newChildElement;
				newChildElement = element.Children.AddNewElement("transaction");
	
				this.m_Transaction.SaveTo(newChildElement);
			}
			if (this.m_Modes != null)
			{
				PatternInstanceElement newChildElement;
				newChildElement = element.Children.AddNewElement("modes");
	
				this.m_Modes.SaveTo(newChildElement);
			}
			if (this.m_Attributes != null)
			{
				PatternInstanceElement newChildElement;
				newChildElement = element.Children.AddNewElement("attributes");
	
				this.m_Attributes.SaveTo(newChildElement);
			}
			if (this.m_Orders != null)
			{
				if (this.m_Orders.Count > 0)
				{
					element.Children.AddNewElement("orders");
				}
				foreach (OrderElement childElement in this.Orders)
				{
					PatternInstanceElement newChildElement;
					newChildElement = element.Children["orders"].Children.AddNewElement("order");
					childElement.SaveTo(newChildElement);
				}
			}
			
	
			if (this.m_Filter != null)
			{
				PatternInstanceElement newChildElement;
				newChildElement = element.Children.AddNewElement("filter");
	
				this.m_Filter.SaveTo(newChildElement);
			}
			if (this.m_Actions != null)
			{
				if (this.m_Actions.Count > 0)
				{
					element.Children.AddNewElement("actions");
				}
				foreach (ActionElement childElement in this.Actions)
				{
					PatternInstanceElement newChildElement;
					newChildElement = element.Children["actions"].Children.AddNewElement("action");
					childElement.SaveTo(newChildElement);
				}
			}
			
	
			// The path is taken from the saved element, so it reflects the new position after the
			// save.
			this.InternalPath = element.InternalPath;
	
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Nothing is written for default or null values, leaving the stored element to supply
			// its own default.
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Returns an exact copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public TabElement Clone()
		{
			// The clone starts from a fresh Initialize, so extended properties, InternalPath,
			// ElementName and Parent are not copied.
			TabElement cloned = new TabElement();
	
	
			// Setting through properties marks every copied attribute non-default, so a clone
			// saves all of them explicitly even where the source held defaults.
			cloned.Name = this.Name;
			cloned.Code = this.Code;
			cloned.Description = this.Description;
			cloned.Type = this.Type;
			cloned.Wcname = this.Wcname;
			cloned.Page = this.Page;
			cloned.Condition = this.Condition;
			cloned.CustomStartEventCode = this.CustomStartEventCode;
			
			// Children are cloned one by one, so the copy shares no child objects with the source.
			foreach (ParameterElement childElement in this.Parameters)
			{
				cloned.Parameters.Add(childElement.Clone());
			}
		
			if (this.Transaction != null)
			{
				cloned.Transaction = this.Transaction.Clone();
			}
		
			if (this.Modes != null)
			{
				cloned.Modes = this.Modes.Clone();
			}
		
			if (this.Attributes != null)
			{
				cloned.Attributes = this.Attributes.Clone();
			}
		
			foreach (OrderElement childElement in this.Orders)
			{
				cloned.Orders.Add(childElement.Clone());
			}
		
			if (this.Filter != null)
			{
				cloned.Filter = this.Filter.Clone();
			}
		
			foreach (ActionElement childElement in this.Actions)
			{
				cloned.Actions.Add(childElement.Clone());
			}
			
	
			return cloned;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes path from the front as it descends, so the caller's list is modified; an empty
		/// list means this tab itself.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
	
			string type;
			int index;
			// Each path segment names a child type and an index, e.g. a segment for the second
			// order gives type "order" and index 1.
			WorkWithInstance.ParseChildPath(path[0], out type, out index);
			path.RemoveAt(0);
	
			switch (type)
			{
				case "parameters":
					if (path.Count == 0)
						return this.Parameters;
					else
		  			{
						string typeChild;
						int indexChild;
						WorkWithInstance.ParseChildPath(path[0], out typeChild, out indexChild);
						if (typeChild != "parameter")
							throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type + "/" + typeChild, this.GetType()));
						path.RemoveAt(0);
						// An out-of-range index yields null instead of throwing, while a wrong
						// child type throws.
						if ((Parameters != null) && (indexChild >= 0) && (indexChild < Parameters.Count))
							return Parameters[indexChild].GetElement(path);
						else
							return null;
					}
				case "transaction":
					if (Transaction != null)
						return Transaction.GetElement(path);
					else
						return null;
				case "modes":
					if (Modes != null)
						return Modes.GetElement(path);
					else
						return null;
				case "attributes":
					if (Attributes != null)
						return Attributes.GetElement(path);
					else
						return null;
				case "orders":
					if (path.Count == 0)
						return this.Orders;
					else
		  			{
						string typeChild;
						int indexChild;
						WorkWithInstance.ParseChildPath(path[0], out typeChild, out indexChild);
						if (typeChild != "order")
							throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type + "/" + typeChild, this.GetType()));
						path.RemoveAt(0);
						if ((Orders != null) && (indexChild >= 0) && (indexChild < Orders.Count))
							return Orders[indexChild].GetElement(path);
						else
							return null;
					}
				case "filter":
					if (Filter != null)
						return Filter.GetElement(path);
					else
						return null;
				case "actions":
					if (path.Count == 0)
						return this.Actions;
					else
		  			{
						string typeChild;
						int indexChild;
						WorkWithInstance.ParseChildPath(path[0], out typeChild, out indexChild);
						if (typeChild != "action")
							throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type + "/" + typeChild, this.GetType()));
						path.RemoveAt(0);
						if ((Actions != null) && (indexChild >= 0) && (indexChild < Actions.Count))
							return Actions[indexChild].GetElement(path);
						else
							return null;
					}
				}
	
			// Reached only for a type not handled above; every handled case returns before this.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", type, this.GetType()));
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override string ToString()
		{
	
			return string.Format(CultureInfo.CurrentCulture, "Tab ({0})", this.Name);
		}
		#endregion
	}

	static class GridObjectHelper
	{
		public static bool CallsTransaction(IGridObject gridObject)
		{
			// A tab or grid with no resolved transaction never calls one, whatever the template
			// settings say.
			if (gridObject.Transaction == null)
				return false;

			Architecture.Common.Objects.KBObject patternInstance;
			// With CallTransactionsOnlyIfWorkWithApplied set, a transaction counts only if it has
			// its own WorkWith pattern instance; with the setting off, any non-null transaction is
			// called.
			if (gridObject.Instance.Settings.Template.CallTransactionsOnlyIfWorkWithApplied && ((patternInstance = Jalnora.Packages.Patterns.Objects.PatternInstance.Get(gridObject.Transaction, WorkWithPattern.Id)) == null))
				return false;

			return true;
		}
	}
}
