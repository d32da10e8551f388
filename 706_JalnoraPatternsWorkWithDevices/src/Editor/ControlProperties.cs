/*
 * Presents a pattern layout control to the property grid as one object by merging the attribute
 * sets of the control's pattern element and of its enclosing table cell, action group item or row.
 * The control is held weakly, and its Tag supplies the PatternInstanceElement that nearly every
 * member starts from. Property reads and writes go through GetOwner to one of the extenders. The
 * class also exposes variables parts, parser info, events and a cached tab designer, keyed by
 * layout kind, for the editor.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{

	public class ControlProperties : IControlProperties, IExtendsPropertiesMultiple, IExtendsProperties, IDescriptive, IPropertyBag, IModelable, IVariablesPartProvider, IFormPreviewControl, IUserControlFilter, ICompositeObject, ITabulable, IEventPartServices
	{
		/// <summary>
		/// Designers cached by DesignerType. That property yields only two keys, so this holds at
		/// most two designers, each shared by every instance of that layout kind.
		/// </summary>
		private static Dictionary<string, TabControlDesigner> mDesigners = new Dictionary<string, TabControlDesigner>();
		/// <summary>
		/// Set after the first construction so the extender-merging type description provider is
		/// registered only once for the type.
		/// </summary>
		private static bool s_TypeDescriptionProviderInstalled;
		/// <summary>
		/// Held weakly so this properties object does not keep a removed control alive. Every
		/// member reads it through GetControl.
		/// </summary>
		protected WeakReference<Control> m_Control;
		private readonly string m_TypeName;

		[Browsable(false)]
		public bool ReadOnly
		{
			get;
			internal set;
		}

		[Browsable(false)]
		public IPatternElementFactory Factory
		{
			get
			{
				// Walks up the parent chain to the nearest ILayoutRoot. The result is null if no
				// ancestor implements it.
				for (Control control = GetControl(); control != null; control = control.Parent)
				{
					ILayoutRoot layoutRoot = control as ILayoutRoot;
					if (layoutRoot != null)
					{
						return layoutRoot.Factory;
					}
				}
				return null;
			}
		}

		[Browsable(false)]
		public PatternInstanceElement Element
		{
			get
			{
				// The element comes from the control's Tag. The result is null when GetControl
				// yields null or the Tag holds something else.
				return GetControl()?.Tag as PatternInstanceElement;
			}
		}

		[Browsable(false)]
		public string PreviewSelectedControl
		{
			get
			{
				PatternInstanceElement patternInstanceElement = Element;
				// Only a control placed directly in a LayoutTableCell has a preview selection,
				// which is that cell's "id".
				if (patternInstanceElement != null && patternInstanceElement.Parent != null && patternInstanceElement.Parent.Type == "LayoutTableCell")
				{
					return patternInstanceElement.Parent.Attributes.GetPropertyValue<string>("id");
				}
				return null;
			}
		}

		string IDescriptive.Type
		{
			get
			{
				// Fallback order: explicit type name, then the control's own IDescriptive, then
				// the first extender, then the control's class name.
				if (m_TypeName != null)
				{
					return m_TypeName;
				}
				IDescriptive descriptive = GetControl() as IDescriptive;
				if (descriptive != null)
				{
					return descriptive.Type;
				}
				descriptive = (GetPropertiesExtender() as IDescriptive);
				if (descriptive != null)
				{
					return descriptive.Type;
				}
				return GetControl().GetType().Name;
			}
		}

		string IDescriptive.Description
		{
			get
			{
				IDescriptive descriptive = GetControl() as IDescriptive;
				if (descriptive != null)
				{
					return descriptive.Description;
				}
				descriptive = (GetPropertiesExtender() as IDescriptive);
				if (descriptive != null)
				{
					return descriptive.Description;
				}
				return GetControl().Text;
			}
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				// The ReadOnly flag wins. Without a descriptive first extender the object is also
				// treated as read-only.
				if (ReadOnly)
				{
					return true;
				}
				IDescriptive descriptive = GetPropertiesExtender() as IDescriptive;
				if (descriptive == null)
				{
					return true;
				}
				return descriptive.IsReadOnly;
			}
		}

		KBModel IModelable.Model
		{
			get
			{
				if (Element == null)
				{
					return null;
				}
				return Element.Instance.Model;
			}
		}

		[Browsable(false)]
		public string DesignerType
		{
			get
			{
				// These two strings are the only keys CreateDesigner uses in mDesigners.
				if (WebLayoutHandler.IsWebLayout(Element))
				{
					return "WebControlWithClass";
				}
				return "SDControlWithClass";
			}
		}

		[Browsable(false)]
		public string LayoutTable => "LayoutTable";

		[Browsable(false)]
		public List<string> AlternateTableNames => new List<string>
		{
			"LayoutNamedTable"
		};

		[Browsable(false)]
		public string LayoutTableRow => "LayoutTableRow";

		[Browsable(false)]
		public string LayoutTableCell => "LayoutTableCell";

		/// <summary>
		/// Order matters: TabControlDesigner.Refresh shows index 0 in its property grid and treats
		/// index 1 as the pattern element.
		/// </summary>
		[Browsable(false)]
		public List<object> Objects => new List<object>
		{
			this,
			Element
		};

		public ControlProperties(string typeName, Control control)
		{
			m_Control = new WeakReference<Control>(control);
			m_TypeName = typeName;
			// Registering the provider lets TypeDescriptor expose the merged properties of every
			// extender as properties of this type.
			if (!s_TypeDescriptionProviderInstalled)
			{
				TypeDescriptor.AddProvider(new ExtenderMultipleTypeDescriptionProvider<ControlProperties>(), typeof(ControlProperties));
				s_TypeDescriptionProviderInstalled = true;
			}
		}

		private Control GetControl()
		{
			return m_Control.GetTarget();
		}

		public override int GetHashCode()
		{
			// Matches Equals: two instances with the same control and the same type name produce
			// the same hash.
			return GetControl().GetHashCode() ^ ((m_TypeName != null) ? m_TypeName.GetHashCode() : 0);
		}

		public override bool Equals(object obj)
		{
			ControlProperties controlProperties = obj as ControlProperties;
			if (controlProperties == null)
			{
				return false;
			}
			if (!object.Equals(GetControl(), controlProperties.GetControl()))
			{
				return false;
			}
			// A non-null type name must match exactly. A null name equals only another null name.
			if (m_TypeName != null)
			{
				return m_TypeName.Equals(controlProperties.m_TypeName);
			}
			return controlProperties.m_TypeName == null;
		}

		public virtual IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			PatternInstanceElement element = Element;
			if (element != null)
			{
				// The element's own attributes come first, so GetPropertiesExtender returns them.
				// Example: a control in an editable cell of a LayoutTableRow yields three sets:
				// element, cell, row.
				yield return element.Attributes;
				if (element.Parent != null && GxmlSerializer.IsEditable(element.Parent) && (element.Parent.Type == "LayoutTableCell" || element.Parent.Type == "LayoutActionGroupItem"))
				{
					yield return element.Parent.Attributes;
					// The row is added only on the cell or action-group-item path, and only when
					// the grandparent is a LayoutTableRow.
					if (element.Parent.Parent != null && element.Parent.Parent.Type == "LayoutTableRow")
					{
						yield return element.Parent.Parent.Attributes;
					}
				}
			}
		}

		public BaseEditor GetBaseEditor()
		{
			for (Control control = GetControl(); control != null; control = control.Parent)
			{
				ILayoutRoot layoutRoot = control as ILayoutRoot;
				if (layoutRoot != null)
				{
					// The editor is the Site of the nearest ILayoutRoot ancestor. The result is
					// null when none exists.
					return layoutRoot.Site;
				}
			}
			return null;
		}

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			// Takes only the first extender. That is the element's attributes, or null when there
			// is no element.
			IEnumerator<ICustomTypeDescriptor> enumerator = GetPropertiesExtenders().GetEnumerator();
			if (enumerator.MoveNext())
			{
				ICustomTypeDescriptor current = enumerator.Current;
				return current;
			}
			return null;
		}

		public object GetPropertyValue(string propName)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				return owner.GetPropertyValue(propName);
			}
			// When no owner is found, a read yields null (or default(T) below), IsPropertyDefault
			// reports true, and Set and Reset do nothing.
			return null;
		}

		public T GetPropertyValue<T>(string propName)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				return owner.GetPropertyValue<T>(propName);
			}
			return default(T);
		}

		public void SetPropertyValue(string propName, object value)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				owner.SetPropertyValue(propName, value);
			}
		}

		public bool IsPropertyDefault(string propName)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				return owner.IsPropertyDefault(propName);
			}
			return true;
		}

		public void ResetProperty(string propName)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				owner.ResetProperty(propName);
			}
		}

		public void Reset()
		{
			// Resets every PropertiesObject extender, including the cell and row sets, not just
			// the element's.
			foreach (ICustomTypeDescriptor propertiesExtender in GetPropertiesExtenders())
			{
				if (propertiesExtender is PropertiesObject)
				{
					((PropertiesObject)propertiesExtender).Reset();
				}
			}
		}

		private bool GetOwner(string propName, out PropertiesObject owner)
		{
			owner = null;
			foreach (ICustomTypeDescriptor propertiesExtender in GetPropertiesExtenders())
			{
				if (propertiesExtender is PropertiesObject)
				{
					((PropertiesObject)propertiesExtender).ContainsPropertyDefinition(propName);
					owner = (PropertiesObject)propertiesExtender;
					return true;
				}
			}
			return false;
		}

		private PatternInstanceElement GetPanelElement()
		{
			if (Element == null)
			{
				return null;
			}
			return LayoutReferenceHelper.GetPanelElement(Element);
		}

		public static object GetProperties(Control c)
		{
			// Only controls inside a cell or action group item get a merged wrapper. Other tagged
			// controls expose their raw attributes, and untagged controls yield null.
			if (c != null && c.Tag is PatternInstanceElement)
			{
				PatternInstanceElement patternInstanceElement = (PatternInstanceElement)c.Tag;
				if (patternInstanceElement.Parent != null && (patternInstanceElement.Parent.Type == "LayoutTableCell" || patternInstanceElement.Parent.Type == "LayoutActionGroupItem"))
				{
					return new ControlProperties(null, c);
				}
				return patternInstanceElement.Attributes;
			}
			return null;
		}

		public VariablesPart GetPart()
		{
			// When the owning object already has its own VariablesPart, no panel part is offered.
			// Otherwise the part comes from the enclosing panel element.
			if (Element.Instance.OwnerObject.Parts.Get<VariablesPart>() != null)
			{
				return null;
			}
			PatternInstanceElement patternInstanceElement = GetPanelElement();
			if (patternInstanceElement != null)
			{
				return Jalnora.Patterns.WorkWithDevices.Helpers.WorkWithDevicesSources.GetVariablesPartForPanel(patternInstanceElement);
			}
			return null;
		}

		public VariablesPart GetPartToSelect()
		{
			if (Element.Instance.OwnerObject.Parts.Get<VariablesPart>() != null)
			{
				return null;
			}
			PatternInstanceElement patternInstanceElement = GetPanelElement();
			if (patternInstanceElement != null)
			{
				return Jalnora.Patterns.WorkWithDevices.Helpers.WorkWithDevicesSources.GetVariablesPartToSelectForPanel(patternInstanceElement);
			}
			return null;
		}

		public void AfterPartUsed(VariablesPart part)
		{
			// A null part is ignored. Otherwise the panel's part is updated through the helper.
			if (part != null)
			{
				PatternInstanceElement patternInstanceElement = GetPanelElement();
				if (patternInstanceElement != null)
				{
					Jalnora.Patterns.WorkWithDevices.Helpers.WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(patternInstanceElement, part);
				}
			}
		}

		public ParserInfo GetParserInfo(ParserType type)
		{
			if (Element == null)
			{
				return null;
			}
			return Jalnora.Patterns.WorkWithDevices.Helpers.WorkWithDevicesSources.GetParserInfoForElement(Element, type);
		}

		public bool Valid(ControlDefinition control)
		{
			// Filters user controls to those that support web layout.
			return GxControlHelper.UserControlSupportsWebLayout(control);
		}

		public static void ClearDesigners()
		{
			// Drops the cached designers, so the next CreateDesigner builds new ones.
			mDesigners.Clear();
		}

		public IPropertiesDesigner CreateDesigner(object element)
		{
			// The element argument is ignored. One designer per layout kind is reused, and each
			// Refresh call retargets it.
			if (!mDesigners.ContainsKey(DesignerType))
			{
				mDesigners[DesignerType] = new TabControlDesigner();
			}
			return mDesigners[DesignerType];
		}

		public IEnumerable<string> ValidEventNames()
		{
			// Both event members delegate to EventReferenceHelper with the current Element.
			return EventReferenceHelper.GetValidEventNames(Element);
		}

		public void AddUserEvent(string eventName)
		{
			EventReferenceHelper.AddUserEvent(Element, eventName);
		}
	}
}
