/*
 * Wraps a PatternInstanceElement as a single property bag that merges its own attributes with
 * those of its layout container. The container attributes come from a LayoutTableCell or
 * LayoutActionGroupItem parent and a LayoutTableRow grandparent. Every property read, write and
 * reset is routed to the first attribute set that defines the name, searched in that order.
 * Descriptive text comes from the first attribute set. Equality and hashing follow the wrapped
 * element, so two wrappers over one element compare equal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Html
{
	public class ControlProperties : IExtendsPropertiesMultiple, IExtendsProperties, IDescriptive, IPropertyBag, IModelable
	{
		/// <summary>
		/// Static, so the type description provider is added only once per process, whatever the
		/// number of instances.
		/// </summary>
		private static bool s_TypeDescriptionProviderInstalled;
		private PatternInstanceElement m_Element;

		public ControlProperties(PatternInstanceElement element)
		{
			m_Element = element;

			if (!s_TypeDescriptionProviderInstalled)
			{
				// The provider is generic over Editor.ControlProperties but is registered for this
				// Html.ControlProperties type.
				TypeDescriptor.AddProvider(new ExtenderMultipleTypeDescriptionProvider<Jalnora.Patterns.WorkWithDevices.Editor.ControlProperties>(), typeof(ControlProperties));
				s_TypeDescriptionProviderInstalled = true;
			}
		}

		public PatternInstanceElement Element
		{
			get { return m_Element; }
		}

		#region Base Class Implementation

		/// <summary>
		/// Hash and equality both delegate to the element, which keeps them consistent with each
		/// other.
		/// </summary>
		public override int GetHashCode()
		{
			return m_Element.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			ControlProperties other = obj as ControlProperties;

			if (other == null)
				return false;

			return m_Element.Equals(other.m_Element);
		}
		#endregion

		#region IExtendsProperties Members

		/// <summary>
		/// Yields the element's own Attributes first, then the parent's, then the grandparent's.
		/// Parent attributes are added only when the parent is not a stencil or inside one, or when
		/// the element sits in a stencil slot. For example, a control in a LayoutTableCell within a
		/// LayoutTableRow yields three sets; a control in any other parent yields one. A null
		/// element yields none.
		/// </summary>
		public IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			PatternInstanceElement elem = m_Element;
			if (elem != null)
			{
				yield return elem.Attributes;
				if (elem.Parent != null)
				{
					bool isInsideStencil = GxmlSerializer.IsOrIsInsideStencil(elem.Parent);
					bool isStencilSlot = GxmlSerializer.IsInsideStencilSlot(m_Element);
					if ((!isInsideStencil || isStencilSlot) && (elem.Parent.Type == "LayoutTableCell" || elem.Parent.Type == "LayoutActionGroupItem"))
					{
						yield return elem.Parent.Attributes;
						if (elem.Parent.Parent != null && elem.Parent.Parent.Type == "LayoutTableRow")
						{
							yield return elem.Parent.Parent.Attributes;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first extender, which is the element's own Attributes when the element is
		/// non-null, and null otherwise.
		/// </summary>
		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			foreach (ICustomTypeDescriptor extender in this.GetPropertiesExtenders())
			{
				return extender;
			}

			return null;
		}
		#endregion

		#region IDescriptive Members

		string IDescriptive.Type
		{
			get
			{
				IDescriptive extDescriptive = this.GetPropertiesExtender() as IDescriptive;
				// Falls back to the element's own type when the first extender is not
				// IDescriptive.
				return extDescriptive == null ? m_Element.Type : extDescriptive.Type;
			}
		}

		string IDescriptive.Description
		{
			get
			{
				IDescriptive extDescriptive = this.GetPropertiesExtender() as IDescriptive;
				return extDescriptive == null ? m_Element.ToString() : extDescriptive.Description;
			}
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				IDescriptive extDescriptive = this.GetPropertiesExtender() as IDescriptive;
				return extDescriptive == null ? false : extDescriptive.IsReadOnly;
			}
		}
		#endregion

		#region IPropertyBag Members

		public object GetPropertyValue(string propName)
		{
			PropertiesObject owner;
			// Because GetOwner searches in extender order, the element's own definition wins over
			// its cell's or row's when both define the name.
			if (GetOwner(propName, out owner))
				return owner.GetPropertyValue(propName);

			return null;
		}

		public T GetPropertyValue<T>(string propName)
		{
			PropertiesObject owner;
			if (GetOwner(propName, out owner))
				return owner.GetPropertyValue<T>(propName);

			return default(T);
		}

		public void SetPropertyValue(string propName, object value)
		{
			PropertiesObject owner;
			if (GetOwner(propName, out owner))
				owner.SetPropertyValue(propName, value);
		}

		public bool IsPropertyDefault(string propName)
		{
			PropertiesObject owner;
			// A name that no extender defines counts as default.
			return (!GetOwner(propName, out owner) || owner.IsPropertyDefault(propName));
		}

		public void ResetProperty(string propName)
		{
			PropertiesObject owner;
			if (GetOwner(propName, out owner))
				owner.ResetProperty(propName);
		}

		/// <summary>
		/// Resets every PropertiesObject extender, including the parent cell and row attributes,
		/// not only the element's.
		/// </summary>
		public void Reset()
		{
			foreach (ICustomTypeDescriptor extender in this.GetPropertiesExtenders())
			{
				if (extender is PropertiesObject)
					((PropertiesObject)extender).Reset();
			}
		}

		private bool GetOwner(string propName, out PropertiesObject owner)
		{
			owner = null;
			foreach (ICustomTypeDescriptor extender in this.GetPropertiesExtenders())
			{
				// Extenders that are not PropertiesObject are skipped.
				if (extender is PropertiesObject)
				{
					PropertiesObject extndedObject = (PropertiesObject)extender;

					bool contains = extndedObject.ContainsPropertyDefinition(propName);
					if (contains)
					{
						owner = extndedObject;
						return true;
					}
				}
			}

			return false;
		}

		#endregion

		#region IModelable Members

		KBModel IModelable.Model
		{
			// The model is reached through the element's instance and its owner object.
			get { return m_Element.Instance.OwnerObject.Model; }
		}
		#endregion
	}
}
