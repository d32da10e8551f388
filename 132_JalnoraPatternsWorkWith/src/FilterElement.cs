/*
 * Holds one "Filter" pattern element, made of a collection of filter attributes and a collection
 * of conditions that this object creates and parents. LoadFrom rebuilds both collections from the
 * "attributes" and "conditions" children of a PatternInstanceElement. SaveTo writes them back as
 * "filterAttribute" and "condition" children, and each item loads and saves itself. GetElement
 * walks a list of path segments down into these collections. DefineVariables turns each filter
 * attribute into a variable definition. Instance is reached through Parent, so Parent must be set
 * before DefineVariables or Instance is used.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	public class FilterElement : IWorkWithInstanceElement
	{		
		#region Member Variables
		protected string m_ElementName = "<Unknown>";

		protected IDictionary<string, object> m_XProperties = new Dictionary<string, object>();
		
		/// <summary>
		/// Both collections are replaced by Initialize, which also sets their parent to this
		/// element and gives them their element names.
		/// </summary>
		private FilterAttributesElement m_Attributes;
		private ConditionsElement m_Conditions;

		/// <summary>
		/// Typed as the interface, so Instance can be reached through any kind of owning element.
		/// </summary>
		private IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;
		#endregion

		/// <summary>
		/// define variables in AI
		/// </summary>
		/// <param name="variables"></param>
		public string DefineVariables(VariablesWrapper variables)
		{
			// Builds one line per filter attribute, in collection order. An attribute with a
			// domain is defined from that domain; otherwise it is defined from the attribute id
			// derived from its name.
			StringBuilder sb = new StringBuilder();
			foreach (FilterAttributeElement att in this.Attributes)
			{
				Dictionary<string, object> options = new Dictionary<string, object>();
				// The all-value option adds an empty combo item labelled from the instance
				// settings, which needs Instance and therefore Parent.
				if (att.AllValue)
				{
					options["AddEmptyItem"] = true;
					options["EmptyItemText"] = this.Instance.Settings.Labels.AllInCombo;
				}
				if (att.Domain != null)
				{
					sb.AppendLine(variables.BasedOnDomain(att.Name, att.Domain.Name, options));
				}
				else
				{
					sb.AppendLine(variables.BasedOnAttribute(att.Name, Variables.VariableId(att.Name), options));
				}
			}
			return sb.ToString();
		}
	
		#region Constructor
		public FilterElement()
		{
			this.Initialize();
		}
		#endregion

		#region Initializer
		/// <summary>
		/// Initializes this object and its children to the initial default state.
		/// </summary>
		public void Initialize()
		{
			// Creates new empty child collections and discards any existing children; LoadFrom
			// relies on this before refilling them.
			m_ElementName = "<Unknown>";

			m_XProperties = new Dictionary<string, object>();
			
			m_Attributes = new FilterAttributesElement();
			m_Attributes.Parent = this;
			m_Attributes.ElementName = "attributes";
			
		
			m_Conditions = new ConditionsElement();
			m_Conditions.Parent = this;
			m_Conditions.ElementName = "conditions";
			
		}
		#endregion		
		
		/// <summary>
		/// Gets the WorkWith Instance that owns this element
		/// </summary>
		public WorkWithInstance Instance
		{
			// If Parent is null, this throws NullReferenceException.
			get { return this.Parent.Instance; }
		}
		
		public IWorkWithInstanceElement Parent
		{
			get { return m_Parent; }
			internal set
			{
				m_Parent = value;
			}
		}
		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return this.Parent; }
		}
		

		/// <summary>
		/// Name of the pattern instance element (Filter)
		/// </summary>
		internal string ElementName
		{
			get { return m_ElementName; }
		}		
		
		#region XProperties
		/// <summary>
		/// set value of property by name
		/// </summary>
		/// <param name="name">property name</param>
		/// <param name="val">property value</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;	
		}

		/// <summary>
		/// try to get property value
		/// </summary>
		/// <param name="name">property name</param>
		/// <param name="val">property value, null if not found</param>
		/// <returns>true if property is found, false if not found</returns>
		public bool TryGetPropertyValue(string name, out Object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion
		
		public FilterAttributesElement Attributes
		{
			get
			{
				return m_Attributes;
			}
		}
		public ConditionsElement Conditions
		{
			get
			{
				return m_Conditions;
			}
		}
		/// <summary>
		/// Create a new FilterAttribute element. 
		/// </summary>
		public FilterAttributeElement AddFilterAttribute()
		{
			// The new attribute has no name set, so its name stays at the default "" until
			// assigned.
			FilterAttributeElement filterAttributeElement = new FilterAttributeElement();
			m_Attributes.Add(filterAttributeElement);
			return filterAttributeElement;
		}
		public FilterAttributeElement AddFilterAttribute(string name)
		{
			FilterAttributeElement filterAttributeElement = new FilterAttributeElement(name);
			m_Attributes.Add(filterAttributeElement);
			return filterAttributeElement;
		}
		
		/// <summary>
		/// Finds a FilterAttribute element by its name
		/// </summary>
		public FilterAttributeElement FindFilterAttribute(string name)
		{
			// Uses case-sensitive string equality on Name.
			return this.Attributes.Find(delegate(FilterAttributeElement filterAttributeElement){ return filterAttributeElement.Name == name; });
		}

		/// <summary>
		/// Create a new Condition element. 
		/// </summary>
		public ConditionElement AddCondition()
		{
			ConditionElement conditionElement = new ConditionElement();
			m_Conditions.Add(conditionElement);
			return conditionElement;
		}
		public ConditionElement AddCondition(string value)
		{
			ConditionElement conditionElement = new ConditionElement(value);
			m_Conditions.Add(conditionElement);
			return conditionElement;
		}
		
		/// <summary>
		/// Finds a Condition element by its value
		/// </summary>
		public ConditionElement FindCondition(string value)
		{
			// Uses case-sensitive string equality on the condition value.
			return this.Conditions.Find(delegate(ConditionElement conditionElement){ return conditionElement.Value == value; });
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		
		/// <summary>
		/// Loads this object and its children from the specific element.
		/// </summary>
		/// <param name="element">The element to load from.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			// Set before the type check, so InternalPath changes even when the load then throws.
			InternalPath = element.InternalPath;
			if (element.Type != "Filter")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "Filter"));
			}

			this.Initialize();

			m_ElementName = element.Name;
			
			// Children with any name other than "attributes" or "conditions" are ignored.
			foreach (PatternInstanceElement elementChild in element.Children)
			{
				string name = elementChild.Name;
				switch (name)
				{
					case "attributes":
						
						foreach (PatternInstanceElement elementGrandchild in elementChild.Children)
						{
							FilterAttributeElement obj = new FilterAttributeElement();
							obj.LoadFrom(elementGrandchild);
							this.Attributes.Add(obj);					
						}
						
						break;
					
					case "conditions":
						
						foreach (PatternInstanceElement elementGrandchild in elementChild.Children)
						{
							ConditionElement obj = new ConditionElement();
							obj.LoadFrom(elementGrandchild);
							this.Conditions.Add(obj);					
						}
						
						break;
					
				}
			}
		}

		/// <summary>
		/// Saves this object and its children to the specific element.
		/// </summary>
		/// <param name="element">The element to save to.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Filter")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "Filter"));
			}

			element.Initialize();

			if (m_Attributes != null)
			{
				foreach (FilterAttributeElement obj in this.Attributes)
				{
					// Each item gets its own new child element in collection order, so order is
					// kept across a save and a later load.
					PatternInstanceElement elementChild = element.Children["attributes"].Children.AddNewElement("filterAttribute");
					obj.SaveTo(elementChild);
				}
			}
			
			if (m_Conditions != null)
			{
				foreach (ConditionElement obj in this.Conditions)
				{
					PatternInstanceElement elementChild = element.Children["conditions"].Children.AddNewElement("condition");
					obj.SaveTo(elementChild);
				}
			}
			
			InternalPath = element.InternalPath;
			
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Save the specific attribute value 
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		
		public FilterElement Clone()
		{
			// The new filter's constructor sets up parented empty collections, and each child is
			// copied through its own Clone. Extra properties, Parent and InternalPath are not
			// copied.
			FilterElement elem = new FilterElement();
			
			foreach(FilterAttributeElement child in this.Attributes)
			{
				elem.Attributes.Add(child.Clone());
			}
			
			foreach(ConditionElement child in this.Conditions)
			{
				elem.Conditions.Add(child.Clone());
			}
			
			return elem;
		}
		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}
		
		internal object GetElement(List<string> path)
		{			
			if (path.Count == 0)
			{
				return this;
			}
			string grandchildName;
			int grandchildIndex;
			// Splits the first segment into a name and an index.
			WorkWithInstance.ParseChildPath(path[0], out grandchildName, out grandchildIndex);
			
			// Consumes the segment from the caller's list, so the list passed in is changed.
			path.RemoveAt(0);

			switch (grandchildName)
			{
				case "attributes":
					// A path that ends at "attributes" returns the whole collection.
					if (path.Count == 0)
					{
						return this.Attributes;
					}
					string elementName;
					int index;
					WorkWithInstance.ParseChildPath(path[0], out elementName, out index);
					if (elementName != "filterAttribute")
					{
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", grandchildName + "/" + elementName, GetType()));
					}
					path.RemoveAt(0);
					// An index out of range returns null rather than throwing. For example, with 2
					// attributes, index 2 gives null, while index 1 passes the rest of the path to
					// that attribute.
					return this.Attributes != null && index >= 0 && index < this.Attributes.Count ? this.Attributes[index].GetElement(path) : null;
				case "conditions":
					if (path.Count == 0)
					{
						return this.Conditions;
					}
					string conditionName;
					int conditionIndex;
					WorkWithInstance.ParseChildPath(path[0], out conditionName, out conditionIndex);
					if (conditionName != "condition")
					{
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", grandchildName + "/" + conditionName, GetType()));
					}
					path.RemoveAt(0);
					// Same rule as for attributes: an index out of range gives null, and a valid
					// one continues into that condition.
					return this.Conditions != null && conditionIndex >= 0 && conditionIndex < this.Conditions.Count ? this.Conditions[conditionIndex].GetElement(path) : null;
				default:
					// Any other segment name throws.
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", grandchildName, GetType()));
			}
		}

		public override string ToString()
		{
			return "Filter";
		}
	}
}
