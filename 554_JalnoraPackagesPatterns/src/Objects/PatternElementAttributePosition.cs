using System;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Position to identify an element's attribute.
	/// </summary>
	[Serializable]
	public class PatternElementAttributePosition : PatternElementPropertyPosition, IPropertyPosition
	{
		/// <summary>
		/// Stays null after the parameterless constructor; the Attribute getter then looks it up by
		/// property name on first use.
		/// </summary>
		private SpecificationAttribute m_Attribute;

		/// <summary>
		/// Initializes a new instance of the PatternElementAttributePosition class.
		/// </summary>
		public PatternElementAttributePosition()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PatternElementAttributePosition class.
		/// </summary>
		/// <param name="element">Pattern element in which the position is defined.</param>
		/// <param name="attribute">Specification attribute to identify the position.</param>
		public PatternElementAttributePosition(PatternInstanceElement element, SpecificationAttribute attribute)
			: base(element, attribute.PropertyDescriptorName)
		{
			m_Attribute = attribute;
		}

		/// <summary>
		/// Initializes a new instance of the PatternElementAttributePosition class.
		/// </summary>
		/// <param name="part">Object part that contains the position.</param>
		/// <param name="element">Pattern element in which the position is defined.</param>
		/// <param name="attribute">Specification attribute to identify the position.</param>
		public PatternElementAttributePosition(KBObjectPart part, PatternInstanceElement element, SpecificationAttribute attribute)
			: base(part, element, attribute.PropertyDescriptorName)
		{
			m_Attribute = attribute;
		}

		/// <summary>
		/// Rebinds the same element and attribute to a virtual part, so the copy reports its
		/// position inside that part.
		/// </summary>
		protected override PatternElementPosition Clone(VirtualKBObjectPart virtualPart)
		{
			return new PatternElementAttributePosition(virtualPart, Element, Attribute);
		}

		/// <summary>
		/// Gets the specification attribute.
		/// </summary>
		/// <value>The specification attribute.</value>
		public SpecificationAttribute Attribute
		{
			get
			{
				// Lazy lookup only when an element exists; with no element this stays null, and a
				// failed lookup is retried on each read.
				if (m_Attribute == null && Element != null)
				{
					m_Attribute = Element.Specification.FindAttribute(PropertyName);
				}
				return m_Attribute;
			}
		}
	}
}
