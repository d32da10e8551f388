/*
 * Represents one parameter of a work-with pattern instance: its name, an optional domain and a
 * nullability flag, each paired with a flag saying whether it still holds its default. LoadFrom
 * fills the fields from a pattern instance element of type "Parameter", and SaveTo writes them
 * back along with any extended properties. The domain is held both as an object and as a persisted
 * reference. After loading, only the reference is set, and the Domain getter resolves it through
 * the parent's instance model, so Parent must be assigned before Domain is read. Helper members
 * turn the name into a variable name, a filter condition or a variable definition.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWith.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith
{
	public class ParameterElement : IWorkWithInstanceElement
	{
		protected string m_ElementName;
		/// <summary>
		/// Free-form name/value pairs. SaveTo writes them before the model properties; Initialize
		/// clears them, and Clone does not copy them.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#region MODEL_PROPERTIES
		private string m_Name;
		/// <summary>
		/// The default flags start true in Initialize, and any setter clears them even when it
		/// assigns the same value. SaveTo skips a property while its flag is true.
		/// </summary>
		private bool m_IsNameDefault;

		private Domain m_Domain;
		/// <summary>
		/// This is the form SaveTo persists; the Domain setter keeps it in step with m_Domain.
		/// </summary>
		private KBObjectReference m_DomainReference;
		private bool m_IsDomainDefault;

		private bool m_Null;
		private bool m_IsNullDefault;
		#endregion

		#region RUNTIME_PROPERTIES
		private IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;
		
		public bool IsAttribute
		{
			get { return (!Variables.IsVariableName(this.Name)); }
		}
		public string ParameterVariable
		{
			get { return Variables.VariableName(this.Name); }
		}
		public string ParameterCondition
		{
			// For a name CustomerId this yields "CustomerId = &CustomerId". It throws when
			// Variables.IsVariableName accepts the name.
			get
			{
				if (!this.IsAttribute)
				{
					throw new PatternApplicationException(Messages.FormatParameterConditionNeedsAttribute(this.Name));
				}
				return string.Format(CultureInfo.InvariantCulture, "{0} = &{0}", this.Name);
			}
		}

		public bool AttributeExistsInModel(KBModel model)
		{
			return this.IsAttribute && Jalnora.Elderen.Common.Objects.Attribute.GetKey(model, this.Name) != null;
		}

		public string DefineVariable(VariablesWrapper variables)
		{
			// With a domain, the variable is defined from the domain; otherwise from the attribute
			// that has the same name as the parameter.
			if (this.Domain != null)
				return variables.BasedOnDomain(this.Name, this.Domain);
			else
				return variables.BasedOnAttribute(this.Name, this.Name);
			
		}
		#endregion

		#region CONSTRUCTOR
		public ParameterElement()
		{
			this.Initialize();
		}

		public ParameterElement(string name)
		{
			this.Initialize();
			this.Name = name;
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Name = "";
			m_IsNameDefault = true;

			// Domain
			m_Domain = null;
			m_DomainReference = null;
			m_IsDomainDefault = true;

			// Null
			m_Null = true;
			m_IsNullDefault = true;
		}
		#endregion

		#region Hierarchy
		public WorkWithInstance Instance
		{
			// Delegates to the parent, so reading it before Parent is set throws a
			// NullReferenceException.
			get { return this.Parent.Instance; } 
		}

		public IWorkWithInstanceElement Parent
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

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		internal string ElementName
		{
			get
			{
				return this.m_ElementName;
			}
		}
		#endregion

		#region EXTENDED_PROPERTIES
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion

		#region MODEL_PROPERTIES
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
				m_IsNameDefault = false;
			}
		}

		public Jalnora.Elderen.Common.Objects.Domain Domain
		{
			get
			{
				// Resolution happens once and is cached in m_Domain; later reads skip the model
				// lookup.
				if (m_Domain == null && m_DomainReference != null)
					m_Domain = (Jalnora.Elderen.Common.Objects.Domain)m_DomainReference.GetKBObject(Instance.Model);
				return m_Domain;
			}
			set
			{
				m_Domain = value;
				m_DomainReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsDomainDefault = false;
			}
		}

		public string DomainName
		{
			get
			{
				return this.Domain != null ? this.Domain.Name : null;
			}
		}

		public bool Null
		{
			get { return m_Null; }
			set { m_Null = value; m_IsNullDefault = false; }
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Parameter")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Parameter"));

			// Initialize resets every field except the internal path, so extended properties set
			// before loading are discarded.
			Initialize();

			// NAME.
			m_ElementName = element.Name;

			// Each value and its default flag are read as a pair, so a value that was never set on
			// the element loads as a default and is not written back.
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");

			// DOMAIN.
			m_DomainReference = element.Attributes.GetPropertyValue<KBObjectReference>("domainReference");
			m_IsDomainDefault = element.Attributes.IsPropertyDefault("domain");

			// NULL.
			m_Null = element.Attributes.GetPropertyValue<bool>("null");
			m_IsNullDefault = element.Attributes.IsPropertyDefault("null");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Parameter")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Parameter"));

			element.Initialize();
			// The serializing marker is set silently for the duration of the writes and reset once
			// they finish.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// XProperties.
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				// Extended properties are passed as non-default, so each one with a non-null value
				// is written.
				SaveAttribute(element, p.Key, p.Value, false);
			}

			// NAME.
			SaveAttribute(element, "name", m_Name, m_IsNameDefault);

			// DOMAIN.
			SaveAttribute(element, "domainReference", m_DomainReference, m_IsDomainDefault);

			// NULL.
			SaveAttribute(element, "null", m_Null, m_IsNullDefault);

			// The internal path is refreshed from the element after saving.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A value is written only if it is non-default and non-null. For example, a Name
			// explicitly set to null is not written.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region CLONE
		public ParameterElement Clone()
		{
			// Going through the setters clears every default flag on the copy. Reading this.Domain
			// may resolve the reference, which needs Parent. Parent, internal path and extended
			// properties are not copied.
			return new ParameterElement()
			{
				Name = this.Name,
				Domain = this.Domain,
				Null = this.Null,
			};
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}
		#endregion
		
		#region SEARCH ELEMENTS
		internal object GetElement(List<string> path)
		{
			// An empty path addresses this parameter. Since a parameter has no children, any
			// remaining segment throws, and the message names the first segment.
			if (path.Count == 0)
				return this;
			else
			{
				string elementName = path.First();
				
				throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, this.GetType()));
			}
		}
		#endregion

		public override string ToString()
		{
			// Shows the parameter name, or an empty string after Initialize if no name was set.
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.Name);
		}
	}
}
