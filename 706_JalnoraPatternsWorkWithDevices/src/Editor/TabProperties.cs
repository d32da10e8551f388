/*
 * Exposes a tab element to the property grid by merging the attributes of its parent, the tab
 * itself and its grandparent. Registering a type description provider once lets TypeDescriptor
 * show the merged set. Property reads, writes and resets are routed through GetOwner to one of
 * those attribute sets.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TabProperties : IExtendsPropertiesMultiple, IExtendsProperties, IDescriptive, IPropertyBag
	{
		private static bool s_TypeDescriptionProviderInstalled;

		private PatternInstanceElement m_Element;

		public TabProperties(PatternInstanceElement element)
		{
			m_Element = element;
			if (!s_TypeDescriptionProviderInstalled)
			{
				TypeDescriptor.AddProvider(new ExtenderMultipleTypeDescriptionProvider<TabProperties>(), typeof(TabProperties));
				s_TypeDescriptionProviderInstalled = true;
			}
		}

		public IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			// The parent's attributes come first when a parent exists, so GetPropertiesExtender,
			// and therefore IsReadOnly, follow the parent rather than the tab.
			if (m_Element.Parent != null)
			{
				yield return m_Element.Parent.Attributes;
			}
			yield return m_Element.Attributes;
			// The grandparent set is yielded only when both the parent and the grandparent exist.
			if (m_Element.Parent != null && m_Element.Parent.Parent != null)
			{
				yield return m_Element.Parent.Parent.Attributes;
			}
		}

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			// Returns the first extender: the parent's attributes, or the tab's own attributes if
			// it has no parent.
			IEnumerator<ICustomTypeDescriptor> enumerator = GetPropertiesExtenders().GetEnumerator();
			if (enumerator.MoveNext())
			{
				ICustomTypeDescriptor current = enumerator.Current;
				return current;
			}
			return null;
		}

		string IDescriptive.Type => Strings.TabType;

		/// <summary>
		/// The description comes from the tab's own "caption" attribute, not from the first
		/// extender.
		/// </summary>
		string IDescriptive.Description => m_Element.Attributes.GetPropertyValue<string>("caption");

		bool IDescriptive.IsReadOnly
		{
			get
			{
				// The ReadOnly flag wins. Without a descriptive first extender the tab is treated
				// as read-only.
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

		[Browsable(false)]
		public bool ReadOnly
		{
			get;
			internal set;
		}

		public object GetPropertyValue(string propName)
		{
			if (GetOwner(propName, out PropertiesObject owner))
			{
				return owner.GetPropertyValue(propName);
			}
			// When no owner is found, reads return null or default(T), IsPropertyDefault reports
			// true, and Set and Reset do nothing.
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
			// Resets every PropertiesObject extender, which includes the parent and grandparent
			// sets.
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
	}
}
