/*
 * Represents one variable of a work-with pattern instance: its name, description, domain, load
 * code, visibility, theme classes, format and an optional link child. Each settable value has an
 * "is default" flag that its setter clears; LoadFrom fills the values and flags from a
 * PatternInstanceElement of type "Variable", and SaveTo writes back only the non-default, non-null
 * ones, plus the extra properties and a "link" child. The domain, theme class names, load code and
 * resolved description all reach the model through Parent, so Parent must be set before they are
 * used. TextResolver and SupportsLinkHelper are small helpers for the description and link checks.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWith
{
	public class VariableElement : IAttributesItem, IWorkWithInstanceElement
	{
		#region IAttributesItem Members

		string IAttributesItem.Id
		{
			get
			{
				// The Id is derived from Name through Variables.VariableId, while
				// IAttributesItem.Name below uses VariableName instead.
				return Variables.VariableId(Name);
			}
		}
		string IAttributesItem.Name { get { return VariableName; } }
		ITypedObject IAttributesItem.TypeInfo { get { return Domain; } }
		string IAttributesItem.BasedOn
		{
			get
			{
				return "Domain:" + DomainName;
			}
		}

		/// <summary>
		/// Caches the evaluated description; it is computed only while the cache is empty, so a
		/// later change to Description does not refresh it, and an empty evaluation result is
		/// retried on the next call.
		/// </summary>
		string m_ResolvedDescription = String.Empty;
		string IAttributesItem.ResolvedDescription()
		{
			if (String.IsNullOrEmpty(m_ResolvedDescription) && !String.IsNullOrEmpty(Description))
			{
				m_ResolvedDescription = TextResolver.Eval(Description, this.Instance.ParentObject);
			}
			return m_ResolvedDescription;
		}

		bool IAttributesItem.IsEnum
		{
			get
			{
				// A null domain gives false; otherwise the domain counts as an enum whenever it
				// has any non-null "IDEnumDefinedValues" value.
				return (Domain != null) && (Domain.GetPropertyValue("IDEnumDefinedValues") != null);
			}
		}

		bool IAttributesItem.SupportsLink
		{
			get
			{
				return SupportsLinkHelper.SupportsLink(Domain);
			}
		}
		#endregion

		public VariableElement()
		{
			Initialize();
		}

		public VariableElement(string name)
		{
			Initialize();

			Name = name;
		}

		/// <summary>
		/// Resets every stored value and sets each default flag back to true; it does not touch
		/// Parent or InternalPath.
		/// </summary>
		public void Initialize()
		{
			// Stays "<Unknown>" until LoadFrom copies the source element's name.
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Name = "";
			m_IsNameDefault = true;

			m_Description = "";
			m_IsDescriptionDefault = true;

			m_Domain = null;
			m_DomainReference = null;
			m_IsDomainDefault = true;

			m_LoadCode = "";
			m_IsLoadCodeDefault = true;

			m_Visible = true;
			m_IsVisibleDefault = true;

			m_ThemeClass = null;
			m_IsThemeClassDefault = true;

			m_ThemeColumnClass = null;
			m_IsThemeColumnClassDefault = true;


			m_Format = VariableElement.FormatValue.Default;
			m_IsFormatDefault = true;

			// The link has no default flag; whether SaveTo writes a "link" child depends only on
			// this being non-null.
			m_Link = null;
		}

		public WorkWithInstance Instance
		{
			// Requires Parent to be set, since a null Parent fails here, and every model lookup in
			// this class goes through this property.
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}

		AttributesElement m_Parent;

		public AttributesElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Extra properties are all saved as non-default before the named attributes, so a
		/// same-named attribute with a saved value replaces them.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		string m_Name;
		bool m_IsNameDefault;

		public string Name
		{
			get { return m_Name; }
			// Setting any value, even to its default, clears the flag so SaveTo will write it.
			set { m_Name = value; m_IsNameDefault = false; }
		}

		string m_Description;
		bool m_IsDescriptionDefault;
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; m_IsDescriptionDefault = false; }
		}

		Domain m_Domain;
		KBObjectReference m_DomainReference;
		bool m_IsDomainDefault;
		/// <summary>
		/// The object is resolved lazily from the stored reference; the setter keeps both in step,
		/// and assigning null clears the reference too.
		/// </summary>
		public Domain Domain
		{
			get
			{
				if ((m_Domain == null) && (m_DomainReference != null))
				{
					// Resolution needs Instance.Model, so Parent must be set before the first read
					// of a loaded domain.
					m_Domain = (Domain)m_DomainReference.GetKBObject(Instance.Model);
				}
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
			get { return (this.Domain == null) ? null : this.Domain.Name; }
		}

		string m_LoadCode;
		bool m_IsLoadCodeDefault;

		public string LoadCode
		{
			get { return m_LoadCode; }
			set { m_LoadCode = value; m_IsLoadCodeDefault = false; }
		}

		bool m_Visible;
		bool m_IsVisibleDefault;

		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; m_IsVisibleDefault = false; }
		}

		#region Theme Class

		PatternThemeClassReference m_ThemeClass;
		bool m_IsThemeClassDefault;

		public PatternThemeClassReference ThemeClassReference
		{
			get { return m_ThemeClass; }
			set { m_ThemeClass = value; m_IsThemeClassDefault = false; }
		}

		public string ThemeClass
		{
			get { return (m_ThemeClass != null) ? m_ThemeClass.ToString(Instance.Model) : String.Empty; }
			// A null value is ignored here, so this setter cannot clear the class; assign null to
			// ThemeClassReference instead.
			set
			{
				if (value != null)
				{
					m_ThemeClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsThemeClassDefault = false;
				}
			}
		}


		PatternThemeClassReference m_ThemeColumnClass;
		bool m_IsThemeColumnClassDefault;

		public PatternThemeClassReference ThemeColumnClassReference
		{
			get { return m_ThemeColumnClass; }
			set { m_ThemeColumnClass = value; m_IsThemeColumnClassDefault = false; }
		}

		public string ThemeColumnClass
		{
			get { return (m_ThemeColumnClass != null) ? m_ThemeColumnClass.ToString(Instance.Model) : String.Empty; }
			// Same rule as ThemeClass: null is ignored, and the name is turned into a reference
			// against the instance's model.
			set
			{
				if (value != null)
				{
					m_ThemeColumnClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsThemeColumnClassDefault = false;
				}
			}
		}

		#endregion
		string m_Format;
		bool m_IsFormatDefault;

		public string Format
		{
			get { return m_Format; }
			set { m_Format = value; m_IsFormatDefault = false; }
		}

		LinkElement m_Link;

		public LinkElement Link
		{
			get { return m_Link; }
			set
			{
				m_Link = value;
				if (m_Link != null)
					m_Link.Parent = this;
			}
		}

		string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		public string VariableName
		{
			get { return Variables.VariableName(Name); }
		}

		/// <summary>
		/// Wraps a one-line load code into an assignment when the template asks for it. Example:
		/// with VariableName V and LoadCode "A + B", the result is "V = (A + B)"; code that already
		/// contains V, or spans several lines after trimming, is returned unchanged.
		/// </summary>
		public string VariableLoadCode()
		{
			if (String.IsNullOrEmpty(LoadCode))
			{
				return String.Empty;
			}

			if (Instance.Settings.Template.FixVariableLoadCode)
			{
				if (!LoadCode.Contains(VariableName) && !LoadCode.Trim().Contains("\n"))
					return String.Format("{0} = ({1})", VariableName, LoadCode);
			}

			return LoadCode;
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			// InternalPath is taken before the type check, so even a rejected element updates it.
			InternalPath = element.InternalPath;

			if (element.Type != "Variable")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "Variable"));

			// Clears the extra properties and any previous link, so the element's contents fully
			// replace the current state.
			Initialize();

			m_ElementName = element.Name;

			m_Name = element.Attributes.GetPropertyValue<String>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");

			m_Description = element.Attributes.GetPropertyValue<String>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");

			// Only the reference is loaded; m_Domain stays null until the Domain getter resolves
			// it. Its default flag is read under the "domain" key.
			m_DomainReference = element.Attributes.GetPropertyValue<KBObjectReference>("domainReference");
			m_IsDomainDefault = element.Attributes.IsPropertyDefault("domain");

			m_LoadCode = element.Attributes.GetPropertyValue<String>("loadCode");
			m_IsLoadCodeDefault = element.Attributes.IsPropertyDefault("loadCode");

			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");

			m_ThemeClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("themeClass");
			m_IsThemeClassDefault = element.Attributes.IsPropertyDefault("themeClass");

			m_ThemeColumnClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("themeColumnClass");
			m_IsThemeColumnClassDefault = element.Attributes.IsPropertyDefault("themeColumnClass");

			m_Format = element.Attributes.GetPropertyValue<String>("format");
			m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");

			// Every "link" child is loaded through the Link setter, which sets its parent; if
			// several exist, the last one is kept.
			foreach (PatternInstanceElement inner in element.Children)
			{
				if (inner.Name == "link")
				{
					LinkElement el = new LinkElement();
					el.LoadFrom(inner);

					Link = el;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Variable")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "Variable"));

			// The element is cleared first, and the serializing marker is set for the writes below
			// and reset at the end.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<String, Object> par in m_XProperties)
			{
				SaveAttribute(element, par.Key, par.Value, false);
			}

			SaveAttribute(element, "name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			SaveAttribute(element, "domainReference", m_DomainReference, m_IsDomainDefault);
			SaveAttribute(element, "loadCode", m_LoadCode, m_IsLoadCodeDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "themeClass", m_ThemeClass, m_IsThemeClassDefault);
			SaveAttribute(element, "themeColumnClass", m_ThemeColumnClass, m_IsThemeColumnClassDefault);
			SaveAttribute(element, "format", m_Format, m_IsFormatDefault);

			if (m_Link != null)
			{
				PatternInstanceElement linkel = element.Children.AddNewElement("link");
				m_Link.SaveTo(linkel);
			}

			// Updated after writing, so it matches the element this variable was saved to.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Skips values still at their default and null values, leaving those attributes unset on
		/// the element.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, String attName, Object attValue, bool isAttDefault)
		{
			if ((!isAttDefault) && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Values go through the setters, so every default flag of the copy is false; extra
		/// properties, Parent and InternalPath are not copied. Theme references are shared, the
		/// link is cloned, and reading Domain may resolve it, which needs Parent.
		/// </summary>
		public VariableElement Clone()
		{
			VariableElement el = new VariableElement();
			el.Name = this.Name;
			el.Description = this.Description;
			el.Domain = this.Domain;
			el.LoadCode = this.LoadCode;
			el.Visible = this.Visible;

			el.ThemeClassReference = this.ThemeClassReference;
			el.ThemeColumnClassReference = this.ThemeColumnClassReference;

			el.Format = this.Format;
			if (this.Link != null)
			{
				el.Link = this.Link.Clone();
			}

			return el;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Removes the first path segment from the caller's list before descending; an empty path
		/// means this element. Only a "link" child is recognised and the parsed index is not used;
		/// a missing link gives null, and any other child type throws.
		/// </summary>
		internal Object GetElement(List<String> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			String childelementType;
			int childindex;
			WorkWithInstance.ParseChildPath(path[0], out childelementType, out childindex);
			path.RemoveAt(0);

			if (childelementType == "link")
			{
				if (Link != null)
				{
					return Link.GetElement(path);
				}
				else
				{
					return null;
				}
			}

			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childelementType, this.GetType()));
		}

		public override string ToString()
		{
			// A null Name formats as an empty string.
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", this.Name);
		}

		#region Nested type: FormatValue

		/// <summary>
		/// Allowed Format values; Default is what Initialize assigns.
		/// </summary>
		public static class FormatValue
		{
			public const String Default = "<default>";
			public const String Text = "Text";
			public const String HTML = "HTML";
			public const String RawHTML = "Raw HTML";
			public const String TextWithMeaningfulSpaces = "Text with meaningful spaces";
		}
		#endregion
	}

	static class TextResolver
	{
		public static String Eval(String expression, KBObject contextObject)
		{
			try
			{
				// Parses the text against the context object and then evaluates it; on any failure
				// the exception is logged and the unevaluated text is returned, so callers always
				// get a string back.
				TextExpressionType texp = TextExpressionTypeConverter.Create(contextObject, expression);
				return TextExpressionParser.Instance.Eval(texp.Data, contextObject);
			}
			catch (Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);

				return expression;
			}
		}
	}

	static class SupportsLinkHelper
	{
		/// <summary>
		/// Return whether the specified domain is of type link
		/// </summary>
		public static bool SupportsLink(PropertiesObject obj)
		{
			// True only when the domain's "ControlType" is a boxed Int32 equal to 2; a null
			// object, a missing value or another type gives false.
			if (obj != null)
			{
				object prop = obj.GetPropertyValue("ControlType");
				if (prop != null && prop is Int32)
				{
					return (int)prop == 2;
				}
			}
			return false;
		}
	}
}
