/*
 * Wraps one "FilterAttribute" pattern element and holds its name, description, domain, default
 * value, all-value flag and prompt. Each value has a flag that records whether it is still at its
 * default. LoadFrom reads these values from a PatternInstanceElement. SaveTo writes back only the
 * values that were set and are not null, plus any extra properties added through SetPropertyValue.
 * Domain and prompt are kept as KBObjectReference values and resolved on first read against the
 * owning instance's model, which is reached through Parent. Parent must therefore be set before
 * those getters or the derived queries (Length, EnumeratedDomain, IsDateType, IsComboType) are
 * used. The derived queries consult the explicit domain or the model attribute named by Name, in
 * an order that differs per query.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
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
	public class FilterAttributeElement : IWorkWithInstanceElement
	{
		#region Member Variables
		/// <summary>
		/// Element name taken from the loaded pattern element; it stays "&lt;Unknown&gt;" until
		/// LoadFrom runs.
		/// </summary>
		protected string m_ElementName = "<Unknown>";

		/// <summary>
		/// Extra properties keyed by name. SaveTo writes each of them, but LoadFrom does not read
		/// them back, and Initialize replaces this with an empty dictionary.
		/// </summary>
		protected IDictionary<string, object> m_XProperties = new Dictionary<string, object>();

		private string m_Name = "";
		/// <summary>
		/// Each m_Is...Default flag pairs with the value above it. Public setters clear the flag,
		/// and SaveTo skips any value whose flag is still true.
		/// </summary>
		private bool m_IsNameDefault = true;

		private string m_Description = "";
		private bool m_IsDescriptionDefault = true;

		private Domain m_Domain = null;
		/// <summary>
		/// The reference is what gets persisted; the Domain getter turns it into m_Domain on first
		/// read and caches the result.
		/// </summary>
		private KBObjectReference m_DomainReference = null;
		private bool m_IsDomainDefault = true;

		private string m_Default = "";
		private bool m_IsDefaultDefault = true;

		private bool m_AllValue = false;
		private bool m_IsAllValueDefault = true;

		private WebPanel m_Prompt = null;
		private KBObjectReference m_PromptReference = null;
		private bool m_IsPromptDefault = true;

		/// <summary>
		/// Instance is reached through this, so it must be set before any member that touches the
		/// model.
		/// </summary>
		private FilterElement m_Parent;
		private string m_InternalPath;

		#endregion
		
		#region Constructor
		public FilterAttributeElement()
		{
			this.Initialize();
		}

		public FilterAttributeElement(string name)
		{
			this.Initialize();
			// Assigning through the setter marks the name as explicitly set, so SaveTo will write
			// it.
			this.Name = name;
		}
		#endregion

		#region Initializer
		/// <summary>
		/// Initializes this object and its children to the initial default state.
		/// </summary>
		public void Initialize()
		{
			// Resets every value and marks each one as default. Parent and InternalPath are left
			// untouched, and LoadFrom calls this before reading so no earlier state survives.
			m_ElementName = "<Unknown>";

			m_XProperties = new Dictionary<string, object>();

			m_Name = "";
			m_IsNameDefault = true;

			m_Description = "";
			m_IsDescriptionDefault = true;

			m_Domain = null;
			m_DomainReference = null;
			m_IsDomainDefault = true;

			m_Default = "";
			m_IsDefaultDefault = true;

			m_AllValue = false;
			m_IsAllValueDefault = true;

			m_Prompt = null;
			m_PromptReference = null;
			m_IsPromptDefault = true;
		}
		#endregion

		/// <summary>
		/// The name of the instance element associated with this object.
		/// </summary>
		public string VariableName
		{
			get
			{
				return Variables.VariableName(Name);
			}
		}
		/// <summary>
		/// Gets the WorkWith Instance that owns this element
		/// </summary>
		public WorkWithInstance Instance
		{
			// The cast is required because Instance is exposed through the interface. If Parent is
			// null, this throws NullReferenceException.
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}
		
		/// <summary>
		/// The parent FilterElement
		/// </summary>
		public FilterElement Parent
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
		/// Name of the pattern instance element (FilterAttribute)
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
			// Overwrites any existing value for the same name; these properties have no default
			// tracking.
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
			// When the name is absent, val receives null and the method returns false.
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion
		
		public string Name
		{
			get { return m_Name; }
			set
			{
				m_Name = value;
				// Any assignment counts as explicit, even an empty string, so the value will be
				// saved.
				m_IsNameDefault = false;
			}
		}
		public string Description
		{
			get { return m_Description; }
			set
			{
				m_Description = value;
				m_IsDescriptionDefault = false;				
			}
		}
		public Domain Domain
		{
			get 
			{
				// Resolves only when no object is cached and a reference exists. With no reference
				// it returns null without touching Instance, so no Parent is needed in that case.
				if(m_Domain == null && m_DomainReference != null)
				{
					m_Domain = (Domain)m_DomainReference.GetKBObject(Instance.Model);
				}
				return m_Domain; 
			}
			set 
			{
				m_Domain = value;
				// Assigning null also clears the reference; the flag still turns false, but SaveTo
				// skips the value because it is null.
				m_DomainReference = (m_Domain != null) ? new KBObjectReference(m_Domain) : null;
				m_IsDomainDefault = false;
			}
		}
		public string DomainName
		{
			get 
			{
				if (Domain != null)
				{
					return Domain.Name;
				}
				return null;
			}
		}
		public string Default
		{
			get { return m_Default; }
			set
			{
				m_Default = value;
				m_IsDefaultDefault = false;				
			}
		}
		public bool AllValue
		{
			get { return m_AllValue; }
			set
			{
				m_AllValue = value;
				m_IsAllValueDefault = false;				
			}
		}

		/// <summary>
		/// Length of attribute. First check name, then basedOn domain
		/// </summary>
		public int Length
		{
			// A model attribute with the same name wins over the domain. For example, an attribute
			// of length 20 with a domain of length 10 gives 20; with neither present the result is
			// 0.
			get
			{
				int len = 0;
				Domain domain = this.Domain;
				
				Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Instance.Model, this.Name);
				if (attribute != null)
				{
					len = attribute.Length;
				}
				else
				{
					if (domain != null)
					{
						len = domain.Length;
					}
				}
				return len;
			}
		}
		
		public Jalnora.Elderen.Common.Objects.WebPanel Prompt
		{
			get 
			{
				// Same lazy resolution and caching as Domain, using the prompt reference.
				if(m_Prompt == null && m_PromptReference != null)
				{
					m_Prompt = (WebPanel)m_PromptReference.GetKBObject(Instance.Model);
				}
				return m_Prompt; 
			}
			set 
			{
				m_Prompt = value;
				m_PromptReference = (m_Prompt != null) ? new KBObjectReference(m_Prompt) : null;
				m_IsPromptDefault = false;
			}
		}
		public string PromptName
		{
			get 
			{
				if (Prompt != null)
				{
					return Prompt.Name;
				}
				return null;
			}
		}

		/// <summary>
		/// enumerated domain of the filter, or of the domain the attribute is based on
		/// </summary>
		public Domain EnumeratedDomain
		{
			get
			{
				// Uses the explicit domain first, otherwise the matching attribute's base domain,
				// and returns it only if it is enumerated.
				Domain domain = this.Domain;
				if (domain == null)
				{
					Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Instance.Model, this.Name);
					if (attribute != null)
					{
						domain = attribute.DomainBasedOn;
					}
				}
				if (domain != null && domain.IsEnumerated)
				{
					return domain;
				}
				return null;		
			}
		}

		public bool IsDateType
		{
			get
			{
				// Starting at CHARACTER makes the result false when there is neither a domain nor
				// a matching attribute.
				eDBType type = eDBType.CHARACTER;
				Domain domain = this.Domain;
				if (domain != null)
				{
					type = domain.Type;
				}
				else
				{
					Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Instance.Model, this.Name);
					if (attribute != null)
					{
						type = attribute.Type;
					}
				}
				return type == eDBType.DATE || type == eDBType.DATE_TIME;
			}
		}

		public bool IsComboType
		{
			get
			{
				// Starting at 2 makes the result false when nothing is found; only control types 0
				// and 4 count as combo.
				int controlType = 2;
				Domain domain = this.Domain;
				if (domain != null)
				{
					controlType = ATT.GetControlType(domain);
				}
				else
				{
					Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Instance.Model, this.Name);
					if (attribute != null)
					{
						controlType = ATT.GetControlType(attribute);
					}
				}
				return controlType == 0 || controlType == 4;
			}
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
			// InternalPath is recorded before the type check, so it changes even when the load
			// then throws.
			InternalPath = element.InternalPath;
			if (element.Type != "FilterAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "FilterAttribute"));
			}

			// Clears everything first, including extra properties, so only what the element holds
			// remains.
			this.Initialize();

			m_ElementName = element.Name;
			
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
			
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			
			// Only the reference is loaded; m_Domain stays null until the Domain getter resolves
			// it. The default flag is read from the "domain" property, not "domainReference".
			m_DomainReference = element.Attributes.GetPropertyValue<KBObjectReference>("domainReference");
			m_IsDomainDefault = element.Attributes.IsPropertyDefault("domain");
			
			m_Default = element.Attributes.GetPropertyValue<string>("default");
			m_IsDefaultDefault = element.Attributes.IsPropertyDefault("default");
			
			m_AllValue = element.Attributes.GetPropertyValue<bool>("allValue");
			m_IsAllValueDefault = element.Attributes.IsPropertyDefault("allValue");
			
			m_PromptReference = element.Attributes.GetPropertyValue<KBObjectReference>("promptReference");
			m_IsPromptDefault = element.Attributes.IsPropertyDefault("prompt");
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
			if (element.Type != "FilterAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "FilterAttribute"));
			}

			// The target is reset first, so after saving it holds only what this method writes.
			element.Initialize();
			// The serializing marker is set silently here and removed at the end of the method.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			
			// XProperties
			foreach (KeyValuePair<string, object> att in m_XProperties)
			{
				// Extra properties are passed as non-default, so each one is written unless its
				// value is null.
				SaveAttribute(element, att.Key, att.Value, false);
			}
			
			SaveAttribute(element, "name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			// Domain and prompt are saved as their references, never as the resolved objects.
			SaveAttribute(element, "domainReference", m_DomainReference, m_IsDomainDefault);
			SaveAttribute(element, "default", m_Default, m_IsDefaultDefault);
			SaveAttribute(element, "allValue", m_AllValue, m_IsAllValueDefault);			
			SaveAttribute(element, "promptReference", m_PromptReference, m_IsPromptDefault);			
			
			InternalPath = element.InternalPath;
			
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Save the specific attribute value 
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Writes only values that were explicitly set and are not null. A Name set to "" is
			// written, while a Name never set is not.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		
		public FilterAttributeElement Clone()
		{
			// Values are copied through the setters, so all six are marked explicitly set in the
			// copy even if they were defaults in the source. Extra properties, Parent and
			// InternalPath are not copied, and reading Domain or Prompt here may resolve
			// references through Instance.
			FilterAttributeElement elem = new FilterAttributeElement();
			elem.Name = this.Name;
			elem.Description = this.Description;
			elem.Domain = this.Domain;
			elem.Default = this.Default;
			elem.AllValue = this.AllValue;
			elem.Prompt = this.Prompt;
			return elem;
		}
		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}
		
		internal object GetElement(List<string> path)
		{
			// This element has no children: an empty path returns this object, and any remaining
			// segment throws.
			if (path.Count == 0)
			{
				return this;
			}
			string elementName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.Name);
		}
	}
}
