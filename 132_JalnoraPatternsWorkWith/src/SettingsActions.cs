/*
 * Holds the settings for one standard action and the collection of context variables in the
 * WorkWith settings tree. SettingsActionElement keeps each value next to a flag saying whether it
 * is still the default. LoadFrom reads values and flags from a PatternInstanceElement, and SaveTo
 * writes back only the values that are set and not null. Image, disabled image and theme-class
 * values are looked up through Settings.Model, which is reached through Parent, so Parent must be
 * assigned before those getters run. SettingsContextElement gives its own Parent to each variable
 * as it is added, and joins their definitions into one text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common.Controls;
using WWResources = Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsActionElement : IWorkWithSettingsElement
	{
		/// <summary>
		/// Set to the source element's name by LoadFrom; ToString shows it, so an action that was
		/// never loaded shows "&lt;Unknown&gt;".
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Extra named values with no field of their own; SaveTo writes every non-null entry
		/// whatever its default state.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Caption;
		/// <summary>
		/// Each m_Is...Default flag starts true and becomes false when its setter runs or LoadFrom
		/// finds a stored value; SaveTo skips any attribute whose flag is still true.
		/// </summary>
		private bool m_IsCaptionDefault;
		private string m_Tooltip;
		private bool m_IsTooltipDefault;
		private bool m_DefaultMode;
		private bool m_IsDefaultModeDefault;
		private string m_DefaultCondition;
		private bool m_IsDefaultConditionDefault;
		private Image m_Image;
		/// <summary>
		/// An image is held three ways: the object, a reference and a name; only the reference is
		/// persisted, and the other two are rebuilt from it when needed.
		/// </summary>
		private KBObjectReference m_ImageReference;
		private string m_ImageName;
		private bool m_IsImageDefault;
		private Image m_DisabledImage;
		private KBObjectReference m_DisabledImageReference;
		private string m_DisabledImageName;
		private bool m_IsDisabledImageDefault;
		private PatternThemeClassReference m_DisabledClass;
		private bool m_IsDisabledClassDefault;
		private PatternThemeClassReference m_ButtonClass;
		private bool m_IsButtonClassDefault;
		private PatternThemeClassReference m_InGridClass;
		private bool m_IsInGridClassDefault;
		/// <summary>
		/// Gives access to Settings, which the lazy image getters and the string class getters and
		/// setters need.
		/// </summary>
		private SettingsStandardActionsElement m_Parent;
		private string m_InternalPath;

		/// <summary>
		/// Parent is read only for grid components, because &amp;&amp; stops early when the
		/// component is not a grid.
		/// </summary>
		public bool InGrid(IWorkWithComponent component)
		{
			return component.ComponentType == WorkWithComponentType.GRID && Parent.IsInGrid(this);
		}

		public SettingsActionElement()
		{
			Initialize();
		}

		/// <summary>
		/// Called by the constructor and by LoadFrom; it replaces m_XProperties with a new
		/// dictionary, so loading drops any extra values, but it leaves Parent and InternalPath as
		/// they are.
		/// </summary>
		public virtual void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Caption = "";
			m_IsCaptionDefault = true;
			m_Tooltip = "";
			m_IsTooltipDefault = true;
			m_DefaultMode = true;
			m_IsDefaultModeDefault = true;
			m_DefaultCondition = "";
			m_IsDefaultConditionDefault = true;
			m_Image = null;
			m_ImageReference = null;
			m_ImageName = null;
			m_IsImageDefault = true;
			m_DisabledImage = null;
			m_DisabledImageReference = null;
			m_DisabledImageName = null;
			m_IsDisabledImageDefault = true;
			m_DisabledClass = null;
			m_IsDisabledClassDefault = true;
			m_ButtonClass = null;
			m_IsButtonClassDefault = true;
			m_InGridClass = null;
			m_IsInGridClassDefault = true;
		}

		/// <summary>
		/// Reached through Parent, so reading it while Parent is null throws a
		/// NullReferenceException.
		/// </summary>
		public WorkWithSettings Settings
		{
			get { return ((IWorkWithSettingsElement)this.Parent).Settings; }
		}

		public SettingsStandardActionsElement Parent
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

		/// <summary>
		/// A second call with the same name overwrites the earlier value.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string Caption
		{
			get { return m_Caption; }
			// Any assignment, even of "", marks the caption as non-default, so SaveTo will write
			// it.
			set { m_Caption = value; m_IsCaptionDefault = false; }
		}

		public string Tooltip
		{
			get { return m_Tooltip; }
			set { m_Tooltip = value; m_IsTooltipDefault = false; }
		}

		public bool DefaultMode
		{
			get { return m_DefaultMode; }
			set { m_DefaultMode = value; m_IsDefaultModeDefault = false; }
		}

		public string DefaultCondition
		{
			get { return m_DefaultCondition; }
			set { m_DefaultCondition = value; m_IsDefaultConditionDefault = false; }
		}

		public Image Image
		{
			// After LoadFrom only the reference is known; the first read fetches the object from
			// Settings.Model and caches it.
			get
			{
				if (m_Image == null && m_ImageReference != null)
				{
					m_Image = (Image)m_ImageReference.GetKBObject(Settings.Model);
				}
				return m_Image;
			}
			set
			{
				// Keeps the object, reference and name in step; assigning null clears all three
				// but still marks the image non-default, and SaveAttribute then skips the null
				// reference.
				m_Image = value;
				m_ImageReference = value != null ? new KBObjectReference(value) : null;
				m_ImageName = value != null ? value.Name : null;
				m_IsImageDefault = false;
			}
		}

		public string ImageName
		{
			get
			{
				// Resolves only the name from the reference, without loading the image object.
				if (m_ImageName == null && m_ImageReference != null)
				{
					m_ImageName = m_ImageReference.GetName(Settings.Model);
				}
				return m_ImageName;
			}
		}

		public Image DisabledImage
		{
			get
			{
				if (m_DisabledImage == null && m_DisabledImageReference != null)
				{
					m_DisabledImage = (Image)m_DisabledImageReference.GetKBObject(Settings.Model);
				}
				return m_DisabledImage;
			}
			set
			{
				m_DisabledImage = value;
				m_DisabledImageReference = value != null ? new KBObjectReference(value) : null;
				m_DisabledImageName = value != null ? value.Name : null;
				m_IsDisabledImageDefault = false;
			}
		}

		public string DisabledImageName
		{
			get
			{
				if (m_DisabledImageName == null && m_DisabledImageReference != null)
				{
					m_DisabledImageName = m_DisabledImageReference.GetName(Settings.Model);
				}
				return m_DisabledImageName;
			}
		}

		/// <summary>
		/// Setting the reference directly is the only way to clear the class, because the string
		/// setter below ignores null.
		/// </summary>
		public PatternThemeClassReference DisabledClassReference
		{
			get { return m_DisabledClass; }
			set { m_DisabledClass = value; m_IsDisabledClassDefault = false; }
		}

		public string DisabledClass
		{
			// Returns an empty string when no class is set; otherwise the reference is turned into
			// text against Settings.Model.
			get
			{
				if (m_DisabledClass != null)
				{
					return m_DisabledClass.ToString(Settings.Model);
				}
				return String.Empty;
			}
			set
			{
				// Null is ignored, so the value and its default flag stay unchanged; a non-null
				// name builds a new reference and needs Settings.
				if (value != null)
				{
					this.m_DisabledClass = new PatternThemeClassReference(Settings.Model, value);
					m_IsDisabledClassDefault = false;
				}
			}
		}

		public PatternThemeClassReference ButtonClassReference
		{
			get { return m_ButtonClass; }
			set { m_ButtonClass = value; m_IsButtonClassDefault = false; }
		}

		public string ButtonClass
		{
			get
			{
				if (m_ButtonClass != null)
				{
					return m_ButtonClass.ToString(Settings.Model);
				}
				return String.Empty;
			}
			set
			{
				if (value != null)
				{
					this.m_ButtonClass = new PatternThemeClassReference(Settings.Model, value);
					m_IsButtonClassDefault = false;
				}
			}
		}

		public PatternThemeClassReference InGridClassReference
		{
			get { return m_InGridClass; }
			set { m_InGridClass = value; m_IsInGridClassDefault = false; }
		}

		public string InGridClass
		{
			get
			{
				if (m_InGridClass != null)
				{
					return m_InGridClass.ToString(Settings.Model);
				}
				return String.Empty;
			}
			set
			{
				if (value != null)
				{
					this.m_InGridClass = new PatternThemeClassReference(Settings.Model, value);
					m_IsInGridClassDefault = false;
				}
			}
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// InternalPath is set before Initialize, which does not touch it, so it survives the
		/// reset. The image flags are read from "Image" and "DisabledImage", and the values from
		/// the "...Reference" attributes. m_Image and m_ImageName stay null until their getters
		/// resolve them.
		/// </summary>
		internal virtual void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			InternalPath = element.InternalPath;
			Initialize();
			m_ElementName = element.Name;
			m_Caption = element.Attributes.GetPropertyValue<string>("Caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("Caption");
			m_Tooltip = element.Attributes.GetPropertyValue<string>("Tooltip");
			m_IsTooltipDefault = element.Attributes.IsPropertyDefault("Tooltip");
			m_DefaultMode = element.Attributes.GetPropertyValue<bool>("DefaultMode");
			m_IsDefaultModeDefault = element.Attributes.IsPropertyDefault("DefaultMode");
			m_DefaultCondition = element.Attributes.GetPropertyValue<string>("DefaultCondition");
			m_IsDefaultConditionDefault = element.Attributes.IsPropertyDefault("DefaultCondition");
			m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("ImageReference");
			m_IsImageDefault = element.Attributes.IsPropertyDefault("Image");
			m_DisabledImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("DisabledImageReference");
			m_IsDisabledImageDefault = element.Attributes.IsPropertyDefault("DisabledImage");
			m_DisabledClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("DisabledClass");
			m_IsDisabledClassDefault = element.Attributes.IsPropertyDefault("DisabledClass");
			m_ButtonClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ButtonClass");
			m_IsButtonClassDefault = element.Attributes.IsPropertyDefault("ButtonClass");
			m_InGridClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("InGridClass");
			m_IsInGridClassDefault = element.Attributes.IsPropertyDefault("InGridClass");
		}

		/// <summary>
		/// Clears the target element, writes the extra values first and then the named fields, so a
		/// named field overrides an extra value with the same key. For example, Caption = "Save" is
		/// written, while a Tooltip that was never set is skipped. The serializing marker is set
		/// before the writes and reset after them.
		/// </summary>
		internal virtual void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			element.Initialize();
			// don't care if the element is readonly
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}
			SaveAttribute(element, "Caption", m_Caption, m_IsCaptionDefault);
			SaveAttribute(element, "Tooltip", m_Tooltip, m_IsTooltipDefault);
			SaveAttribute(element, "DefaultMode", m_DefaultMode, m_IsDefaultModeDefault);
			SaveAttribute(element, "DefaultCondition", m_DefaultCondition, m_IsDefaultConditionDefault);
			SaveAttribute(element, "ImageReference", m_ImageReference, m_IsImageDefault);
			SaveAttribute(element, "DisabledImageReference", m_DisabledImageReference, m_IsDisabledImageDefault);
			SaveAttribute(element, "DisabledClass", m_DisabledClass, m_IsDisabledClassDefault);
			SaveAttribute(element, "ButtonClass", m_ButtonClass, m_IsButtonClassDefault);
			SaveAttribute(element, "InGridClass", m_InGridClass, m_IsInGridClassDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only when the value is non-default and not null; a boxed bool such as DefaultMode
		/// = false is never null, so it is written whenever it is non-default.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies through the setters, so every copied property becomes non-default, even ones that
		/// were default in the source. Parent, InternalPath, the element name and the extra values
		/// are not copied. The class references are shared with the source, and reading Image from
		/// a source that holds only a reference needs the source's Settings.
		/// </summary>
		public SettingsActionElement Clone()
		{
			return new SettingsActionElement()
			{
				Caption = this.Caption,
				Tooltip = this.Tooltip,
				DefaultMode = this.DefaultMode,
				DefaultCondition = this.DefaultCondition,
				Image = this.Image,
				DisabledImage = this.DisabledImage,
				DisabledClassReference = this.DisabledClassReference,
				ButtonClassReference = this.ButtonClassReference,
				InGridClassReference = this.InGridClassReference
			};
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// An empty path selects this element; a non-empty path always throws, because an action
		/// has no children.
		/// </summary>
		internal virtual object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			string elementName = path[0];
			// no children
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", ElementName);
		}

	}
}

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsContextElement : BaseCollection<SettingsContextVariableElement>
	{

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private WorkWithSettings m_Parent;

		/// <summary>
		/// Appends each variable's definition followed by a newline; an empty collection gives an
		/// empty string, and a variable with an unsupported type throws from DefineVariable.
		/// </summary>
		public string DefineVariables()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SettingsContextVariableElement ctxVar in this)
			{
				sb.Append(ctxVar.DefineVariable());
				sb.Append(Environment.NewLine);
			}
			return sb.ToString();
		}

		internal SettingsContextElement()
		{
			Initialize();
		}

		/// <summary>
		/// Runs only from the constructor, so the handler is subscribed once.
		/// </summary>
		private void Initialize()
		{
			m_ElementName = "<Unknown>";
			base.ItemAdded += new EventHandler<CollectionItemEventArgs<SettingsContextVariableElement>>(Collection_ItemAdded);
		}

		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		public WorkWithSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Adding a variable before Parent is set throws; otherwise it replaces the variable's
		/// Parent with this collection's parent, so its Settings lookups work.
		/// </summary>
		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<SettingsContextVariableElement> e)
		{
			if (Parent == null)
			{
				throw new PatternInstanceException("Parent of SettingsContextElement must be set before adding elements.");
			}
			e.Data.Parent = this.Parent;
		}


		/// <summary>
		/// Matches on Name using ordinal, case-sensitive string equality.
		/// </summary>
		public SettingsContextVariableElement FindContextVariable(string name)
		{
			return Find(delegate(SettingsContextVariableElement contextVariableItem)
				   {
					   return contextVariableItem.Name == name;
				   });
		}
		#region Object override methods
		public override string ToString()
		{
			return "Context";
		}
		#endregion
	}
}
