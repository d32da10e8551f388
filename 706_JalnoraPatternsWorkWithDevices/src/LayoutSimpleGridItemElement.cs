/*
 * Wraps a "LayoutSimpleGridItem" pattern element: one grid column with its bound attribute, title,
 * theme class, image and column layout settings. Every setting pairs a value with a default flag.
 * Setters clear the flag, LoadFrom reads both the value and the flag from the element's
 * attributes, and SaveTo writes only explicit, non-null values. After loading, OnLoadedFrom
 * gathers custom user-control properties into ST_CustomProperties through LayoutDataItemElement.
 * Class and ColumnImage resolve through Instance.Model, which is reached via the parent grid, so
 * they need Parent set. The FixedDomains classes list the allowed strings for ColumnFreeze,
 * ColumnSize and Readonly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Gx = Jalnora.Elderen.Common;
using Helpers = Jalnora.Elderen.Common.Helpers;
using Patterns = Jalnora.Packages.Patterns;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutSimpleGridItemElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		/// <summary>
		/// Extra properties keyed by name. SaveTo writes them before the named attributes, but
		/// LoadFrom never reads them back and Initialize discards them.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Id;
		private bool m_IsIdDefault;
		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private ControlAttVarReference m_Attribute;
		private bool m_IsAttributeDefault;
		private StringValue m_FieldSpecifier;
		private bool m_IsFieldSpecifierDefault;
		private string m_TitleExp;
		private bool m_IsTitleExpDefault;
		private string m_Readonly;
		private bool m_IsReadonlyDefault;
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
		private bool m_Visible;
		private bool m_IsVisibleDefault;
		private bool m_Enabled;
		private bool m_IsEnabledDefault;
		private string m_WebUserControlProperties;
		private bool m_IsWebUserControlPropertiesDefault;
		private string m_ControlNameForStencil;
		private bool m_IsControlNameForStencilDefault;
		private bool m_ColumnVisible;
		private bool m_IsColumnVisibleDefault;
		private bool m_ColumnHidden;
		private bool m_IsColumnHiddenDefault;
		private bool m_ColumnTitleVisible;
		private bool m_IsColumnTitleVisibleDefault;
		/// <summary>
		/// The image is cached here and resolved lazily from the reference on the next line. Only
		/// the reference is persisted by SaveTo.
		/// </summary>
		private Jalnora.Elderen.Common.Objects.Image m_ColumnImage;
		private Jalnora.Architecture.Common.Objects.KBObjectReference m_ColumnImageReference;
		private bool m_IsColumnImageDefault;
		private string m_ColumnTooltip;
		private bool m_IsColumnTooltipDefault;
		private string m_ColumnSize;
		private bool m_IsColumnSizeDefault;
		private string m_ColumnFreeze;
		private bool m_IsColumnFreezeDefault;
		private bool m_ColumnResizable;
		private bool m_IsColumnResizableDefault;
		private bool m_ColumnHideable;
		private bool m_IsColumnHideableDefault;
		private LayoutSimpleGridElement m_Parent;
		private string m_InternalPath;
		/// <summary>
		/// Set only by OnLoadedFrom after a load. Initialize does not reset it and Clone does not
		/// copy it.
		/// </summary>
		public string ST_CustomProperties { get; private set; }
		public bool ST_IsSDT
		{
			get
			{
				// Reads Attribute without a null check, so Attribute must be set. Only a variable
				// with a typed object can qualify, and it counts when it is a collection or a
				// structured type.
				if (!this.Attribute.IsVariable || this.Attribute.TypedObject == null)
				{
					return false;
				}
				return (this.Attribute.TypedObject.IsCollection ||
						StructureHelper.IsStructuredType(this.Attribute.TypedObject.Type, null));
			}
		}
		public bool ST_IsVectorOrArray
		{
			get
			{
				if (!this.Attribute.IsVariable || this.Attribute.TypedObject == null)
					return false;
				// Reads the "AttNumDim" property of the variable's typed object as a string. Any
				// value other than "0", for example "1" or "2", makes this return true.
				var vProp = Jalnora.Common.Properties.PropertiesObject.GetFrom(this.Attribute.TypedObject);
				if (vProp != null && vProp.GetPropertyValue<string>("AttNumDim") != "0")
					return true;
				return false;
			}
		}
	
		public LayoutSimpleGridItemElement()
		{
			Initialize();
		}
		/// <summary>
		/// Going through the Id setter marks the id as explicit, so it is saved even when empty.
		/// </summary>
		public LayoutSimpleGridItemElement(string id)
		{
			Initialize();
			this.Id = id;
		}
		/// <summary>
		/// Readonly "True", ColumnSize "Maximum content" and ColumnFreeze "No" match constants in
		/// FixedDomains. ColumnHidden is the one flag here that defaults to false.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Id = "";
			m_IsIdDefault = true;
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_Attribute = null;
			m_IsAttributeDefault = true;
			m_FieldSpecifier = null;
			m_IsFieldSpecifierDefault = true;
			m_TitleExp = "";
			m_IsTitleExpDefault = true;
			m_Readonly = "True";
			m_IsReadonlyDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			m_Enabled = true;
			m_IsEnabledDefault = true;
			m_WebUserControlProperties = "";
			m_IsWebUserControlPropertiesDefault = true;
			m_ControlNameForStencil = "";
			m_IsControlNameForStencilDefault = true;
			m_ColumnVisible = true;
			m_IsColumnVisibleDefault = true;
			m_ColumnHidden = false;
			m_IsColumnHiddenDefault = true;
			m_ColumnTitleVisible = true;
			m_IsColumnTitleVisibleDefault = true;
			m_ColumnImage = null;
			m_ColumnImageReference = null;
			m_IsColumnImageDefault = true;
			m_ColumnTooltip = "";
			m_IsColumnTooltipDefault = true;
			m_ColumnSize = "Maximum content";
			m_IsColumnSizeDefault = true;
			m_ColumnFreeze = "No";
			m_IsColumnFreezeDefault = true;
			m_ColumnResizable = true;
			m_IsColumnResizableDefault = true;
			m_ColumnHideable = true;
			m_IsColumnHideableDefault = true;
		}
		public WorkWithDevicesInstance Instance
		{
			get
			{
				return Parent.Instance;
			}
		}
		/// <summary>
		/// Typed as the grid element. The explicit interface property below exposes the same object
		/// under the general element interface.
		/// </summary>
		public LayoutSimpleGridElement Parent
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
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get
			{
				return Parent;
			}
		}
		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		public string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
				m_IsIdDefault = false;
			}
		}
		public string ControlName
		{
			get
			{
				return m_ControlName;
			}
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}
		public Jalnora.Elderen.Common.CustomTypes.ControlAttVarReference Attribute
		{
			get
			{
				return m_Attribute;
			}
			set
			{
				m_Attribute = value;
				m_IsAttributeDefault = false;
			}
		}
		public Jalnora.Elderen.Common.CustomTypes.StringValue FieldSpecifier
		{
			get
			{
				return m_FieldSpecifier;
			}
			set
			{
				m_FieldSpecifier = value;
				m_IsFieldSpecifierDefault = false;
			}
		}
		public string TitleExp
		{
			get
			{
				return m_TitleExp;
			}
			set
			{
				m_TitleExp = value;
				m_IsTitleExpDefault = false;
			}
		}
		public string Readonly
		{
			get
			{
				return m_Readonly;
			}
			set
			{
				m_Readonly = value;
				m_IsReadonlyDefault = false;
			}
		}
		public Jalnora.Packages.Patterns.Specification.PatternThemeClassReference ClassReference
		{
			get
			{
				return m_Class;
			}
			set
			{
				m_Class = value;
				m_IsClassDefault = false;
			}
		}
		/// <summary>
		/// A string view over ClassReference. The getter converts through Instance.Model and
		/// returns empty when no class is set. The setter ignores null, so assigning null neither
		/// clears the class nor marks it explicit. Set ClassReference to null to clear it.
		/// </summary>
		public string Class
		{
			get
			{
				if (m_Class != null)
				{
					return m_Class.ToString(this.Instance.Model);
				}
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(this.Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}
		public bool Visible
		{
			get
			{
				return m_Visible;
			}
			set
			{
				m_Visible = value;
				m_IsVisibleDefault = false;
			}
		}
		public bool Enabled
		{
			get
			{
				return m_Enabled;
			}
			set
			{
				m_Enabled = value;
				m_IsEnabledDefault = false;
			}
		}
		public string WebUserControlProperties
		{
			get
			{
				return m_WebUserControlProperties;
			}
			set
			{
				m_WebUserControlProperties = value;
				m_IsWebUserControlPropertiesDefault = false;
			}
		}
		public string ControlNameForStencil
		{
			get
			{
				return m_ControlNameForStencil;
			}
			set
			{
				m_ControlNameForStencil = value;
				m_IsControlNameForStencilDefault = false;
			}
		}
		public bool ColumnVisible
		{
			get
			{
				return m_ColumnVisible;
			}
			set
			{
				m_ColumnVisible = value;
				m_IsColumnVisibleDefault = false;
			}
		}
		public bool ColumnHidden
		{
			get
			{
				return m_ColumnHidden;
			}
			set
			{
				m_ColumnHidden = value;
				m_IsColumnHiddenDefault = false;
			}
		}
		public bool ColumnTitleVisible
		{
			get
			{
				return m_ColumnTitleVisible;
			}
			set
			{
				m_ColumnTitleVisible = value;
				m_IsColumnTitleVisibleDefault = false;
			}
		}
		public Jalnora.Elderen.Common.Objects.Image ColumnImage
		{
			get
			{
				// The first read after a load resolves the stored reference against the model and
				// caches the result. Later reads return the cached object.
				if (m_ColumnImage == null && m_ColumnImageReference != null)
				{
					m_ColumnImage = (Jalnora.Elderen.Common.Objects.Image)m_ColumnImageReference.GetKBObject(this.Instance.Model);
				}
				return m_ColumnImage;
			}
			set
			{
				// Keeps the image and its reference in step. Assigning null clears both but still
				// marks the value as explicit.
				m_ColumnImage = value;
				m_ColumnImageReference = ((value != null) ? new KBObjectReference(value) : null);
				m_IsColumnImageDefault = false;
			}
		}
		public string ColumnImageName
		{
			get
			{
				// Goes through ColumnImage, so it can trigger resolution against the model.
				// Returns null when no image is set.
				if (this.ColumnImage == null)
				{
					return null;
				}
				return this.ColumnImage.Name;
			}
		}
		public string ColumnTooltip
		{
			get
			{
				return m_ColumnTooltip;
			}
			set
			{
				m_ColumnTooltip = value;
				m_IsColumnTooltipDefault = false;
			}
		}
		public string ColumnSize
		{
			get
			{
				return m_ColumnSize;
			}
			set
			{
				m_ColumnSize = value;
				m_IsColumnSizeDefault = false;
			}
		}
		public string ColumnFreeze
		{
			get
			{
				return m_ColumnFreeze;
			}
			set
			{
				m_ColumnFreeze = value;
				m_IsColumnFreezeDefault = false;
			}
		}
		public bool ColumnResizable
		{
			get
			{
				return m_ColumnResizable;
			}
			set
			{
				m_ColumnResizable = value;
				m_IsColumnResizableDefault = false;
			}
		}
		public bool ColumnHideable
		{
			get
			{
				return m_ColumnHideable;
			}
			set
			{
				m_ColumnHideable = value;
				m_IsColumnHideableDefault = false;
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

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			// InternalPath is taken before the type check, as in the other element types.
			// Initialize then resets every field, including the cached image, so ColumnImage
			// re-resolves from the newly loaded reference.
			this.InternalPath = element.InternalPath;
			if (element.Type != "LayoutSimpleGridItem")
			{
				throw new Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutSimpleGridItem"));
			}
			this.Initialize();
			m_ElementName = element.Name;
			m_Id = element.Attributes.GetPropertyValue<string>("id");
			m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_Attribute = element.Attributes.GetPropertyValue<ControlAttVarReference>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			m_FieldSpecifier = element.Attributes.GetPropertyValue<StringValue>("fieldSpecifier");
			m_IsFieldSpecifierDefault = element.Attributes.IsPropertyDefault("fieldSpecifier");
			m_TitleExp = element.Attributes.GetPropertyValue<string>("titleExp");
			m_IsTitleExpDefault = element.Attributes.IsPropertyDefault("titleExp");
			m_Readonly = element.Attributes.GetPropertyValue<string>("readonly");
			m_IsReadonlyDefault = element.Attributes.IsPropertyDefault("readonly");
			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
			m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
			m_WebUserControlProperties = element.Attributes.GetPropertyValue<string>("WebUserControlProperties");
			m_IsWebUserControlPropertiesDefault = element.Attributes.IsPropertyDefault("WebUserControlProperties");
			m_ControlNameForStencil = element.Attributes.GetPropertyValue<string>("controlNameForStencil");
			m_IsControlNameForStencilDefault = element.Attributes.IsPropertyDefault("controlNameForStencil");
			m_ColumnVisible = element.Attributes.GetPropertyValue<bool>("ColumnVisible");
			m_IsColumnVisibleDefault = element.Attributes.IsPropertyDefault("ColumnVisible");
			m_ColumnHidden = element.Attributes.GetPropertyValue<bool>("ColumnHidden");
			m_IsColumnHiddenDefault = element.Attributes.IsPropertyDefault("ColumnHidden");
			m_ColumnTitleVisible = element.Attributes.GetPropertyValue<bool>("ColumnTitleVisible");
			m_IsColumnTitleVisibleDefault = element.Attributes.IsPropertyDefault("ColumnTitleVisible");
			// The image is read from the "ColumnImageReference" attribute, while its default state
			// is read from "ColumnImage".
			m_ColumnImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("ColumnImageReference");
			m_IsColumnImageDefault = element.Attributes.IsPropertyDefault("ColumnImage");
			m_ColumnTooltip = element.Attributes.GetPropertyValue<string>("ColumnTooltip");
			m_IsColumnTooltipDefault = element.Attributes.IsPropertyDefault("ColumnTooltip");
			m_ColumnSize = element.Attributes.GetPropertyValue<string>("ColumnSize");
			m_IsColumnSizeDefault = element.Attributes.IsPropertyDefault("ColumnSize");
			m_ColumnFreeze = element.Attributes.GetPropertyValue<string>("ColumnFreeze");
			m_IsColumnFreezeDefault = element.Attributes.IsPropertyDefault("ColumnFreeze");
			m_ColumnResizable = element.Attributes.GetPropertyValue<bool>("ColumnResizable");
			m_IsColumnResizableDefault = element.Attributes.IsPropertyDefault("ColumnResizable");
			m_ColumnHideable = element.Attributes.GetPropertyValue<bool>("ColumnHideable");
			m_IsColumnHideableDefault = element.Attributes.IsPropertyDefault("ColumnHideable");
			// Runs after all fields are loaded so that it reads the complete element.
			this.OnLoadedFrom(element);
		}
		private void OnLoadedFrom(PatternInstanceElement element)
		{
			// These three names are passed as extra properties to the shared reader. Its returned
			// string becomes ST_CustomProperties.
			string[] extraProperties = new string[]
			{
			"ColAttId",
			"Class",
			"ColTitleExpression"
			};
			ST_CustomProperties = LayoutDataItemElement.ReadCustomWithUserControlProperties(element, extraProperties);
		}
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "LayoutSimpleGridItem")
			{
				throw new Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutSimpleGridItem"));
			}
			// The element is reset before anything is written. Extra properties go first so that
			// the named attributes override any extra property with the same key. The serializing
			// marker brackets all the writes.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				this.SaveAttribute(element, pair.Key, pair.Value, false);
			}
			this.SaveAttribute(element, "id", m_Id, m_IsIdDefault);
			this.SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			this.SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);
			this.SaveAttribute(element, "fieldSpecifier", m_FieldSpecifier, m_IsFieldSpecifierDefault);
			this.SaveAttribute(element, "titleExp", m_TitleExp, m_IsTitleExpDefault);
			this.SaveAttribute(element, "readonly", m_Readonly, m_IsReadonlyDefault);
			this.SaveAttribute(element, "class", m_Class, m_IsClassDefault);
			this.SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			this.SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
			this.SaveAttribute(element, "WebUserControlProperties", m_WebUserControlProperties, m_IsWebUserControlPropertiesDefault);
			this.SaveAttribute(element, "controlNameForStencil", m_ControlNameForStencil, m_IsControlNameForStencilDefault);
			this.SaveAttribute(element, "ColumnVisible", m_ColumnVisible, m_IsColumnVisibleDefault);
			this.SaveAttribute(element, "ColumnHidden", m_ColumnHidden, m_IsColumnHiddenDefault);
			this.SaveAttribute(element, "ColumnTitleVisible", m_ColumnTitleVisible, m_IsColumnTitleVisibleDefault);
			// The image is persisted only through its reference. The cached Image object is never
			// written.
			this.SaveAttribute(element, "ColumnImageReference", m_ColumnImageReference, m_IsColumnImageDefault);
			this.SaveAttribute(element, "ColumnTooltip", m_ColumnTooltip, m_IsColumnTooltipDefault);
			this.SaveAttribute(element, "ColumnSize", m_ColumnSize, m_IsColumnSizeDefault);
			this.SaveAttribute(element, "ColumnFreeze", m_ColumnFreeze, m_IsColumnFreezeDefault);
			this.SaveAttribute(element, "ColumnResizable", m_ColumnResizable, m_IsColumnResizableDefault);
			this.SaveAttribute(element, "ColumnHideable", m_ColumnHideable, m_IsColumnHideableDefault);
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A value is written only when it was set explicitly and is not null. For example, a
			// ColumnTooltip left at "" after Initialize is omitted, while one assigned "" is
			// written.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		/// <summary>
		/// Copies all twenty settings through their setters, so every one becomes explicit in the
		/// clone and will be saved. ClassReference is copied rather than Class, which avoids a
		/// model lookup on the parentless clone. Reading this.ColumnImage may resolve the image
		/// from this element's model. Parent, InternalPath, extra properties and
		/// ST_CustomProperties are not copied.
		/// </summary>
		public LayoutSimpleGridItemElement Clone()
		{
			LayoutSimpleGridItemElement element = new LayoutSimpleGridItemElement();
			element.Id = this.Id;
			element.ControlName = this.ControlName;
			element.Attribute = this.Attribute;
			element.FieldSpecifier = this.FieldSpecifier;
			element.TitleExp = this.TitleExp;
			element.Readonly = this.Readonly;
			element.ClassReference = this.ClassReference;
			element.Visible = this.Visible;
			element.Enabled = this.Enabled;
			element.WebUserControlProperties = this.WebUserControlProperties;
			element.ControlNameForStencil = this.ControlNameForStencil;
			element.ColumnVisible = this.ColumnVisible;
			element.ColumnHidden = this.ColumnHidden;
			element.ColumnTitleVisible = this.ColumnTitleVisible;
			element.ColumnImage = this.ColumnImage;
			element.ColumnTooltip = this.ColumnTooltip;
			element.ColumnSize = this.ColumnSize;
			element.ColumnFreeze = this.ColumnFreeze;
			element.ColumnResizable = this.ColumnResizable;
			element.ColumnHideable = this.ColumnHideable;
			return element;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}
		/// <summary>
		/// Grid items have no children: an empty path returns this object, and any other path
		/// throws an exception naming its first segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string currentName = path[0];
			throw new Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", currentName, this.GetType()));
		}
		public override string ToString()
		{
			// Formats the bound attribute. A null Attribute yields an empty string.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", Attribute);
		}
		#region FixedDomains
		/// <summary>
		/// Allowed values of ColumnFreeze. "No" is the default set by Initialize.
		/// </summary>
		public static class ColumnFreezeValue
		{
			public const string No = "No";
			public const string Start = "Start";
			public const string End = "End";
		}
		/// <summary>
		/// Allowed values of ColumnSize. "Maximum content" is the default set by Initialize.
		/// </summary>
		public static class ColumnSizeValue
		{
			public const string MinimumContent = "Minimum content";
			public const string MaximumContent = "Maximum content";
			public const string Autoexpand = "Autoexpand";
			public const string Fraction = "Fraction";
			public const string FromColumnClass = "From ColumnClass";
		}
		/// <summary>
		/// Readonly is a string rather than a bool, so it can hold "Auto" besides "True" and
		/// "False". "True" is the default.
		/// </summary>
		public static class ReadonlyValue
		{
			public const string True = "True";
			public const string False = "False";
			public const string Auto = "Auto";
		}
		#endregion
	}
}
