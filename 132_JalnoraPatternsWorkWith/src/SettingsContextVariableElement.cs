/*
 * Describes one context variable by its name, a type object (an attribute, domain or SDT), an
 * optional load procedure and a flag for using that procedure as the initial value. DefineVariable
 * produces definition text from these settings, and SetType applies the same settings to an
 * existing Variable, changing only what differs. The initial value expression is the load
 * procedure's name followed by ".Udp()". LoadFrom and SaveTo use default flags like the action
 * element, and accept only elements of type "ContextVariable". Settings comes from Parent, which
 * SettingsContextElement assigns when the variable is added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using ArtObjects = Jalnora.Elderen.Common.Objects;
using WWResources = Jalnora.Patterns.WorkWith.Resources;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Collections;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsContextVariableElement : IWorkWithSettingsElement
	{

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		private bool m_IsNameDefault;
		private KBObject m_Type;
		private KBObjectReference m_TypeReference;
		private string m_TypeName;
		private bool m_IsTypeDefault;
		private Procedure m_LoadProcedure;
		private KBObjectReference m_LoadProcedureReference;
		private string m_LoadProcedureName;
		private bool m_IsLoadProcedureDefault;
		private bool m_UseInitialValue;
		private bool m_IsUseInitialValueDefault;
		private WorkWithSettings m_Parent;
		private string m_InternalPath;

		public string VariableName
		{
			// Derived from Name by a helper, not stored.
			get { return Jalnora.Elderen.Common.Helpers.Variables.VariableName(Name); }
		}

		public string DefineVariable()
		{
			// The initial value is included only when UseInitialValue is true and LoadProcedure
			// resolves to an object; with a procedure named LoadX, ATT_INITIAL_VALUE becomes
			// "LoadX.Udp()". The helper is chosen by the kind of Type. A null or other kind of
			// Type fails every "is" test and throws PatternApplicationException.
			Dictionary<string, object> propertyDictionary;

			propertyDictionary = new Dictionary<string, object>();
			if (this.UseInitialValue && this.LoadProcedure != null)
			{
				propertyDictionary["ATT_INITIAL_VALUE"] = InitialValueExpression;
			}
			if (this.Type is Jalnora.Elderen.Common.Objects.Attribute)
			{
				return Jalnora.Elderen.Common.Helpers.Variables.BasedOnAttribute(this.Name, this.Type.Name, propertyDictionary);
			}
			else if (this.Type is Jalnora.Elderen.Common.Objects.Domain)
			{
				return Jalnora.Elderen.Common.Helpers.Variables.BasedOnDomain(this.Name, this.Type.Name, propertyDictionary);
			}
			else if (this.Type is Jalnora.Elderen.Common.Objects.SDT)
			{
				return Jalnora.Elderen.Common.Helpers.Variables.Sdt(this.Name, this.Type.Name, propertyDictionary);
			}
			throw new Jalnora.Packages.Patterns.PatternApplicationException(
				Jalnora.Patterns.WorkWith.Resources.Messages.FormatContextVariableInvalidType(this.Name));
		}

		internal void SetType(Jalnora.Elderen.Common.Variable var)
		{
			// An unsupported or null Type throws before var is changed.
			if ((this.Type is Jalnora.Elderen.Common.Objects.Attribute) ||
				(this.Type is Jalnora.Elderen.Common.Objects.Domain) ||
				(this.Type is Jalnora.Elderen.Common.Objects.SDT))
			{
				if (this.Type is Jalnora.Elderen.Common.Objects.Attribute)
				{
					Jalnora.Elderen.Common.Objects.Attribute attribute = (Jalnora.Elderen.Common.Objects.Attribute)this.Type;
					// Each assignment happens only when the value differs, so a variable that
					// already matches is left as it is.
					if (var.AttributeBasedOn != attribute)
					{
						var.AttributeBasedOn = attribute;
					}
				}
				if (this.Type is Jalnora.Elderen.Common.Objects.Domain)
				{
					Jalnora.Elderen.Common.Objects.Domain domain = (Jalnora.Elderen.Common.Objects.Domain)this.Type;
					if (var.DomainBasedOn != domain)
					{
						var.DomainBasedOn = domain;
					}
				}
				if (this.Type is Jalnora.Elderen.Common.Objects.SDT)
				{
					string sdtName = this.Type.Name;
					// An SDT type is compared by its name with the variable's DataTypeString, and
					// parsed into the variable only when the two differ.
					if (var.GetPropertyValue<string>("DataTypeString") != sdtName)
					{
						DataType.ParseInto(this.Type.Model, sdtName, var);
					}
				}
				if (this.UseInitialValue && this.LoadProcedure != null)
				{
					FormulaConverter formulaConverter = new FormulaConverter();
					FormulaTypeDescriptorContext formulaTypeDescriptorContext =
						new FormulaTypeDescriptorContext((Jalnora.Elderen.Common.ITypedObject)var, new AttributeCollection());
					Formula varFormula = var.GetPropertyValue<Formula>("ATT_INITIAL_VALUE");
					// The current formula's text is compared with the expression ignoring case, so
					// "loadx.udp()" and "LoadX.Udp()" count as equal and no new formula is set.
					if (string.Compare((string)formulaConverter.ConvertTo(varFormula, typeof(string)), InitialValueExpression, StringComparison.InvariantCultureIgnoreCase) != 0)
					{
						Formula objFormula = (Formula)formulaConverter.ConvertFrom(formulaTypeDescriptorContext, System.Globalization.CultureInfo.InvariantCulture, InitialValueExpression);
						var.SetPropertyValue("ATT_INITIAL_VALUE", objFormula);
					}
				}
				else if (!var.IsPropertyDefault("ATT_INITIAL_VALUE"))
				{
					var.ResetProperty("ATT_INITIAL_VALUE");
				}
			}
			else
			{
				throw new Jalnora.Packages.Patterns.PatternApplicationException(
					Jalnora.Patterns.WorkWith.Resources.Messages.FormatContextVariableInvalidType(this.Name));
			}
		}

		private string InitialValueExpression
		{
			get
			{
				// A null LoadProcedureName gives ".Udp()", because concatenation treats null as
				// empty; callers use this only after checking LoadProcedure.
				return this.LoadProcedureName + ".Udp()";
			}
		}

		public SettingsContextVariableElement()
		{
			Initialize();
		}

		/// <summary>
		/// Going through the Name setter marks the name as non-default, so SaveTo will write it.
		/// </summary>
		public SettingsContextVariableElement(string name)
		{
			Initialize();
			Name = name;
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";
			m_IsNameDefault = true;
			m_Type = null;
			m_TypeReference = null;
			m_TypeName = null;
			m_IsTypeDefault = true;
			m_LoadProcedure = null;
			m_LoadProcedureReference = null;
			m_LoadProcedureName = null;
			m_IsLoadProcedureDefault = true;
			// The initial value is on by default, so a load procedure alone is enough to get an
			// initial value.
			m_UseInitialValue = true;
			m_IsUseInitialValueDefault = true;
		}

		public WorkWithSettings Settings
		{
			get { return ((IWorkWithSettingsElement)this.Parent).Settings; }
		}

		public WorkWithSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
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

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}

		public KBObject Type
		{
			get
			{
				// After LoadFrom only the reference exists; the first read resolves it through
				// Settings.Model and caches the object.
				if (m_Type == null && m_TypeReference != null)
				{
					m_Type = m_TypeReference.GetKBObject(Settings.Model);
				}
				return m_Type;
			}
			set
			{
				// Keeps the object, reference and name in step; null clears all three but still
				// marks the type non-default.
				m_Type = value;
				m_TypeReference = value != null ? new KBObjectReference(value) : null;
				m_TypeName = value != null ? value.Name : null;
				m_IsTypeDefault = false;
			}
		}

		public string TypeName
		{
			get
			{
				if (m_TypeName == null && m_TypeReference != null)
				{
					m_TypeName = m_TypeReference.GetName(Settings.Model);
				}
				return m_TypeName;
			}
		}

		public Procedure LoadProcedure
		{
			get
			{
				if (m_LoadProcedure == null && m_LoadProcedureReference != null)
				{
					m_LoadProcedure = (Procedure)m_LoadProcedureReference.GetKBObject(Settings.Model);
				}
				return m_LoadProcedure;
			}
			set
			{
				m_LoadProcedure = value;
				m_LoadProcedureReference = value != null ? new KBObjectReference(value) : null;
				m_LoadProcedureName = value != null ? value.Name : null;
				m_IsLoadProcedureDefault = false;
			}
		}

		public string LoadProcedureName
		{
			get
			{
				if (m_LoadProcedureName == null && m_LoadProcedureReference != null)
				{
					m_LoadProcedureName = m_LoadProcedureReference.GetName(Settings.Model);
				}
				return m_LoadProcedureName;
			}
		}

		public bool UseInitialValue
		{
			get { return m_UseInitialValue; }
			set { m_UseInitialValue = value; m_IsUseInitialValueDefault = false; }
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			// InternalPath is assigned before the type check, so it changes even when the element
			// is rejected. The type flag is read from "Type" and the value from "TypeReference";
			// the load procedure is handled the same way.
			InternalPath = element.InternalPath;
			if (element.Type != "ContextVariable")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "ContextVariable"));
			}
			Initialize();
			m_ElementName = element.Name;
			m_Name = element.Attributes.GetPropertyValue<string>("Name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
			m_TypeReference = element.Attributes.GetPropertyValue<KBObjectReference>("TypeReference");
			m_IsTypeDefault = element.Attributes.IsPropertyDefault("Type");
			m_LoadProcedureReference = element.Attributes.GetPropertyValue<KBObjectReference>("LoadProcedureReference");
			m_IsLoadProcedureDefault = element.Attributes.IsPropertyDefault("LoadProcedure");
			m_UseInitialValue = element.Attributes.GetPropertyValue<bool>("UseInitialValue");
			m_IsUseInitialValueDefault = element.Attributes.IsPropertyDefault("UseInitialValue");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			// The type is checked before element.Initialize, so a rejected element is left
			// unchanged.
			if (element.Type != "ContextVariable")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "ContextVariable"));
			}
			element.Initialize();
			// don't care if the element is readonly
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}
			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "TypeReference", m_TypeReference, m_IsTypeDefault);
			SaveAttribute(element, "LoadProcedureReference", m_LoadProcedureReference, m_IsLoadProcedureDefault);
			// A bool is never null, so UseInitialValue is written whenever it is non-default,
			// whether true or false.
			SaveAttribute(element, "UseInitialValue", m_UseInitialValue, m_IsUseInitialValueDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				// Silent, so the UI doesn't detect the change...
				// The PatternInstanceElement is saved separately.
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Setters mark each copied value as non-default. Parent, InternalPath and the extra values
		/// are not copied. Reading Type or LoadProcedure from a source that holds only references
		/// needs the source's Settings.
		/// </summary>
		public SettingsContextVariableElement Clone()
		{
			return new SettingsContextVariableElement()
			{
				Name = this.Name,
				Type = this.Type,
				LoadProcedure = this.LoadProcedure,
				UseInitialValue = this.UseInitialValue,
			};
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// An empty path returns this element; any other path throws, because a variable has no
		/// children.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			string elementName = path[0];
			// no children
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		public override string ToString()
		{
			// Shows Name, which is "" until a name is set or loaded.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", Name);
		}
	}
}
