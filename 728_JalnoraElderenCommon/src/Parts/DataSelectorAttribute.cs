/*
 * Wraps a model attribute as a leaf of a data selector structure, forwarding its name, description
 * and formula and re-raising the attribute's property changes as its own. The constructor and the
 * Attribute setter both go through SubscribePropertyValueChanged, which drops the listener on the
 * previous attribute before listening to the new one, so only the current attribute's changes
 * reach PropertyValueChanged subscribers. Property-grid requests are answered with the wrapped
 * attribute itself.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	[KmwElement(Name = "Attribute")]
	public class DataSelectorAttribute : LeafItem<Attribute>, INotifyPropertyValueChanged, IExtendsPropertiesObject
	{
		private readonly DataSelectorStructurePart m_Structure;
		/// <summary>
		/// Listener handle for the current attribute, kept so it can be unsubscribed when the
		/// attribute is replaced.
		/// </summary>
		PropertyValueChangedWeakEvent.ListenerDelegate m_AttributePropertyValueChanged;

		public DataSelectorAttribute(DataSelectorStructurePart structure, Attribute attribute) : base(attribute)
		{
			m_Structure = structure;
			SubscribePropertyValueChanged(attribute);
		}

		public DataSelectorAttribute(DataSelectorLevel parent, Jalnora.Elderen.Common.Objects.Attribute attribute) : this(parent.Structure, attribute) { }

		[Browsable(false)]
		public DataSelectorStructurePart Structure { get { return m_Structure; } }

		[Browsable(false)]
		public DataSelectorLevel Parent
		{
			// Yields null when a parent is set but is not a DataSelectorLevel.
			get { return base.Parent as DataSelectorLevel; }
			set { base.Parent = value; }
		}

		[Browsable(false)]
		public Attribute Attribute
		{
			get { return m_Content; }
			set { m_Content = value; SubscribePropertyValueChanged(value); }
		}

		[KmwElement(Type = KmwElementType.Guid)]
		public override string Name 
		{
			get { return (m_Content != null) ? m_Content.Name : string.Empty; }
			// With no attribute the assignment is ignored, and the getter keeps returning an empty
			// string.
			set { if (m_Content != null) m_Content.Name = value; }
		}

		public string Description 
		{ 
			get { return (m_Content != null) ? m_Content.Description : string.Empty; }
		}

		public Formula Formula
		{
			get { return (m_Content != null) ? m_Content.Formula : null; }
		}

		private void SubscribePropertyValueChanged(Attribute attribute)
		{
			if (m_AttributePropertyValueChanged != null)
				m_AttributePropertyValueChanged.Unsubscribe();

			if (attribute != null)
				m_AttributePropertyValueChanged = PropertyValueChangedWeakEvent.Subscribe(attribute, Attribute_PropertyValueChanged);
		}

		public override string ToString()
		{
			return Name;
		}

		#region INotifyPropertyValueChanged Members

		public event PropertyValueChangedHandler PropertyValueChanged;

		private void Attribute_PropertyValueChanged(object sender, PropertyValueChangedArgs args)
		{
			// ChangeSender(this) readdresses the event so listeners see this wrapper, not the
			// underlying attribute, as the source.
			OnPropertyValueChanged(args.ChangeSender(this));
		}

		private void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			if (PropertyValueChanged != null)
				PropertyValueChanged(this, args);
		}
		#endregion
		#region IExtendsPropertiesObject Members

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			return Attribute;
		}

		public PropertiesObject GetPropertiesObject()
		{
			return Attribute;
		}
		#endregion
	}
}
