/*
 * Holds the settings of one attribute entry in a work-with pattern instance: the knowledge-base
 * attribute it shows, its description, autolink, visibility, theme classes, display format and an
 * optional link. Each setting has a matching default flag. Setters clear that flag, while
 * Initialize and LoadFrom set it. SaveTo writes only settings whose flag is clear and whose value
 * is not null. The attribute is kept as a reference and resolved lazily through
 * Parent.Instance.Model, so the element must sit in an AttributesElement inside an instance before
 * Attribute, ThemeClass or ResolvedDescription are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.Objects;
using System.Globalization;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWith
{
	public class AttributeElement : IAttributesItem, IWorkWithInstanceElement
	{
		#region protected

		// ElementName

		protected string m_ElementName;

		/// <summary>
		/// Extra named values set through SetPropertyValue. SaveTo writes each non-null one.
		/// Initialize, and so LoadFrom, replaces the dictionary with an empty one.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#endregion

		#region private

		/// <summary>
		/// Each value field below pairs with an m_Is...Default flag. The flag stays true until a
		/// setter runs or a loaded value is non-default, and while it is true SaveAttribute leaves
		/// the value out of the saved element.
		/// </summary>
		private Attribute m_Attribute;
		/// <summary>
		/// Persistent form of the attribute. After LoadFrom only this is set, and the Attribute
		/// getter turns it into m_Attribute on first read.
		/// </summary>
		private KBObjectReference m_AttributeReference;
		private bool m_IsAttributeDefault;

		private string m_Description;
		private bool m_IsDescriptionDefault;

		private bool m_Autolink;
		private bool m_IsAutolinkDefault;

		private bool m_Visible;
		private bool m_IsVisibleDefault;

		private PatternThemeClassReference m_ThemeClass;
		private bool m_IsThemeClassDefault;

		private PatternThemeClassReference m_ThemeColumnClass;
		private bool m_IsThemeColumnClassDefault;

		private string m_Format;
		private bool m_IsFormatDefault;

		private LinkElement m_Link;

		/// <summary>
		/// Owning container, assigned by AttributesElement when this element is added. Instance,
		/// Attribute and the theme class strings all go through it.
		/// </summary>
		private AttributesElement m_Parent;

		/// <summary>
		/// Copy of the backing element's InternalPath, refreshed by LoadFrom and SaveTo.
		/// </summary>
		private string m_InternalPath;

		#endregion

		#region Properties

		/// <summary>
		/// Checks the grandparent. For a SelectionElement it compares against the level's
		/// description attribute. Otherwise, for a TabElement, it compares against the description
		/// attribute of the tab transaction's root level. Matching is by name, and any other
		/// grandparent or a missing description gives false.
		/// </summary>
		public bool IsDescriptionAttribute
		{
			get
			{
				bool result = false;

				SelectionElement step = this.Parent.Parent as SelectionElement;

				if (step != null)
				{
					if (step.Level != null && step.Level.DescriptionAttribute != null)
						result = step.Level.DescriptionAttribute.AttributeName == this.AttributeName;
				}
				else
				{
					TabElement tab = this.Parent.Parent as TabElement;

					if (tab != null && tab.TabTransaction != null && tab.TabTransaction.Structure.Root.DescriptionAttribute != null)
						result = tab.TabTransaction.Structure.Root.DescriptionAttribute.Attribute.Name == this.AttributeName;

				}

				return result;
			}
		}

		string IAttributesItem.Id { get { return this.AttributeName; } }
		string IAttributesItem.Name { get { return this.AttributeName; } }
		ITypedObject IAttributesItem.TypeInfo { get { return this.Attribute; } }
		/// <summary>
		/// Without an attribute this is just "Attribute:", since the name is null.
		/// </summary>
		string IAttributesItem.BasedOn { get { return "Attribute:" + this.AttributeName; } }
		/// <summary>
		/// Counts as an enumeration when the attribute has an IDEnumDefinedValues property value.
		/// </summary>
		bool IAttributesItem.IsEnum { get { return this.Attribute != null && Attribute.GetPropertyValue("IDEnumDefinedValues") != null; } }

		bool IAttributesItem.SupportsLink
		{
			get
			{
				return SupportsLinkHelper.SupportsLink(Attribute);
			}
		}

		/// <summary>
		/// Evaluates Description against the instance's parent object once and caches the text.
		/// While the cache is non-empty, later Description changes are not re-evaluated. An empty
		/// result is tried again on the next call.
		/// </summary>
		string IAttributesItem.ResolvedDescription()
		{
			if (string.IsNullOrEmpty(m_ResolvedDescription) && !string.IsNullOrEmpty(Description))
			{
				m_ResolvedDescription = TextResolver.Eval(Description, this.Instance.ParentObject);
			}

			return m_ResolvedDescription;
		}

		private string m_ResolvedDescription = string.Empty;

		#endregion
		// FormatValue

		public static class FormatValue
		{
			/// <summary>
			/// Marker that Initialize stores as the format until one is set or loaded.
			/// </summary>
			public const string Default = "<default>";

			public const string Text = "Text";

			public const string HTML = "HTML";

			public const string RawHTML = "Raw HTML";

			public const string TextWithMeaningfulSpaces = "Text with meaningful spaces";
		}

		#region Constructors

		public AttributeElement()
		{
			this.Initialize();
		}

		public AttributeElement(Attribute attribute)
		{
			this.Initialize();
			this.Attribute = attribute;
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Resets every setting with its default flag true: no attribute, empty description,
		/// Autolink and Visible true, no theme classes, the Default format and no link. LoadFrom
		/// calls it first, so nothing from an earlier load survives.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";


			m_XProperties = new Dictionary<string, object>();

			m_Attribute = null;
			m_AttributeReference = null;
			m_IsAttributeDefault = true;

			m_Description = "";
			m_IsDescriptionDefault = true;

			m_Autolink = true;
			m_IsAutolinkDefault = true;

			m_Visible = true;
			m_IsVisibleDefault = true;

			m_ThemeClass = null;
			m_IsThemeClassDefault = true;

			m_ThemeColumnClass = null;
			m_IsThemeColumnClassDefault = true;

			m_Format = AttributeElement.FormatValue.Default;
			m_IsFormatDefault = true;

			m_Link = null;
		}

		#endregion

		#region Properties

		public WorkWithInstance Instance
		{
			get { return this.Parent.Instance; }
		}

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
			get { return this.m_ElementName; }
		}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// On first read, resolves the stored reference against Instance.Model and caches the
		/// result. Setting it, even to null, rebuilds the reference and marks the attribute
		/// non-default.
		/// </summary>
		public Attribute Attribute
		{
			get
			{
				if (m_Attribute == null && m_AttributeReference != null)
				{
					m_Attribute = (Attribute)m_AttributeReference.GetKBObject(this.Instance.Model);
				}

				return m_Attribute;
			}
			set
			{
				m_Attribute = value;
				m_AttributeReference = (value != null) ? new KBObjectReference(value) : null;

				m_IsAttributeDefault = false;
			}
		}

		public string AttributeName
		{
			get
			{
				return this.Attribute != null ? this.Attribute.Name : null;
			}
		}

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

		public bool Autolink
		{
			get
			{
				return this.m_Autolink;
			}

			set
			{
				this.m_Autolink = value;
				this.m_IsAutolinkDefault = false;
			}
		}

		public bool Visible
		{
			get
			{
				return this.m_Visible;
			}

			set
			{
				this.m_Visible = value;
				this.m_IsVisibleDefault = false;
			}
		}

		public PatternThemeClassReference ThemeClassReference
		{
			get
			{
				return this.m_ThemeClass;
			}

			set
			{
				this.m_ThemeClass = value;
				this.m_IsThemeClassDefault = false;
			}
		}

		/// <summary>
		/// String view of ThemeClassReference rendered with Instance.Model, or empty when no
		/// reference is set. Assigning null is ignored and does not clear the reference.
		/// </summary>
		public string ThemeClass
		{
			get
			{
				if (this.m_ThemeClass != null)
					return this.m_ThemeClass.ToString(this.Instance.Model);

				return string.Empty;
			}

			set
			{
				if (value != null)
				{
					this.m_ThemeClass = new PatternThemeClassReference(this.Instance.Model, value);
					this.m_IsThemeClassDefault = false;
				}
			}
		}

		public PatternThemeClassReference ThemeColumnClassReference
		{
			get
			{
				return this.m_ThemeColumnClass;
			}

			set
			{
				this.m_ThemeColumnClass = value;
				this.m_IsThemeColumnClassDefault = false;
			}
		}

		/// <summary>
		/// Same behaviour as ThemeClass, for the column theme class.
		/// </summary>
		public string ThemeColumnClass
		{
			get
			{
				if (this.m_ThemeColumnClass != null)
					return this.m_ThemeColumnClass.ToString(this.Instance.Model);

				return string.Empty;
			}

			set
			{
				if (value != null)
				{
					this.m_ThemeColumnClass = new PatternThemeClassReference(this.Instance.Model, value);
					this.m_IsThemeColumnClassDefault = false;
				}
			}
		}

		public string Format
		{
			get
			{
				return this.m_Format;
			}

			set
			{
				this.m_Format = value;
				this.m_IsFormatDefault = false;
			}
		}

		public LinkElement Link
		{
			get
			{
				return this.m_Link;
			}

			// Also sets the new link's Parent to this element. Assigning null leaves the old
			// link's Parent as it was.
			set
			{
				this.m_Link = value;

				if (this.m_Link != null)
					this.m_Link.Parent = this;
			}
		}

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

		#endregion

		#region Load/Save

		/// <summary>
		/// Resets through Initialize, then reads each setting together with its default flag. Only
		/// the attribute reference is read, so no model lookup happens while loading. Each child
		/// named "link" is loaded into a new LinkElement; if there are several, the last one is
		/// kept.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Attribute")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "Attribute"));
			this.Initialize();

			m_ElementName = element.Name;

			m_AttributeReference = element.Attributes.GetPropertyValue<KBObjectReference>("attributeReference");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");

			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");

			m_Autolink = element.Attributes.GetPropertyValue<bool>("autolink");
			m_IsAutolinkDefault = element.Attributes.IsPropertyDefault("autolink");

			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");

			m_ThemeClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("themeClass");
			m_IsThemeClassDefault = element.Attributes.IsPropertyDefault("themeClass");

			m_ThemeColumnClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("themeColumnClass");
			m_IsThemeColumnClassDefault = element.Attributes.IsPropertyDefault("themeColumnClass");

			m_Format = element.Attributes.GetPropertyValue<string>("format");
			m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");

			foreach (PatternInstanceElement childElement in element.Children)
			{
				if (childElement.Name == "link")
				{
					LinkElement link = new LinkElement();
					link.LoadFrom(childElement);
					this.Link = link;
				}
			}
		}

		/// <summary>
		/// Clears the target, then writes extra properties, then each named setting through
		/// SaveAttribute, then the link as a "link" child. PatternInstanceElementIsSerializing is
		/// set silently first and reset at the end.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Attribute")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "Attribute"));
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				this.SaveAttribute(element, entry.Key, entry.Value, false);
			}

			this.SaveAttribute(element, "attributeReference", m_AttributeReference, m_IsAttributeDefault);

			this.SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);

			this.SaveAttribute(element, "autolink", m_Autolink, m_IsAutolinkDefault);

			this.SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);

			this.SaveAttribute(element, "themeClass", m_ThemeClass, m_IsThemeClassDefault);

			this.SaveAttribute(element, "themeColumnClass", m_ThemeColumnClass, m_IsThemeColumnClassDefault);

			this.SaveAttribute(element, "format", m_Format, m_IsFormatDefault);

			if (m_Link != null)
			{
				PatternInstanceElement linkElement = element.Children.AddNewElement("link");
				m_Link.SaveTo(linkElement);
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Example: Visible set to false through its setter is written as visible=false, while an
		/// untouched Visible is omitted.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		#endregion

		/// <summary>
		/// Copies through the public setters, so every copied setting is marked non-default and the
		/// clone's SaveTo writes all non-null values. The Attribute object and theme class
		/// references are shared, and the link is cloned. Extra properties, Parent and InternalPath
		/// are not carried over.
		/// </summary>
		public AttributeElement Clone()
		{

			AttributeElement newElement = new AttributeElement();

			newElement.Attribute = Attribute;
			newElement.Description = Description;
			newElement.Autolink = Autolink;
			newElement.Visible = Visible;
			newElement.ThemeClassReference = ThemeClassReference;
			newElement.ThemeColumnClassReference = ThemeColumnClassReference;
			newElement.Format = Format;
			if (Link != null)
			{
				newElement.Link = Link.Clone();
			}

			return newElement;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes the caller's list from the front. An empty path returns this element. "link"
		/// hands the rest of the path to the link, or returns null when there is none, and any
		/// other name throws. The parsed index is not used here.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int index;

			WorkWithInstance.ParseChildPath(path[0], out childName, out index);

			path.RemoveAt(0);

			switch (childName)
			{
				case "link":
					if (Link != null)
						return Link.GetElement(path);
					return null;
				default:
					throw new PatternInstanceException(
						string.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
			}
		}

		public override string ToString()
		{
			// A null attribute name formats as an empty string.
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.AttributeName);
		}
	}
}
