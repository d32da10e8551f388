/*
 * Common base for attribute resolvers: holds the specification attribute being resolved and maps a
 * property bag back to the pattern instance element that owns it.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal abstract class AttributeBaseResolver
	{
		private readonly SpecificationAttribute m_Attribute;

		public AttributeBaseResolver(SpecificationAttribute attribute)
		{
			m_Attribute = attribute;
		}
		/// <summary>
		/// Works only for a PropertyManager whose owner is element attributes; any other bag or
		/// owner throws ArgumentNullException, naming which of the two failed.
		/// </summary>
		protected static PatternInstanceElement ElementFrom(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				throw new ArgumentNullException("properties");

			PatternInstanceElementAttributes elementAttributes = manager.Owner as PatternInstanceElementAttributes;
			if (elementAttributes == null)
				throw new ArgumentNullException("properties.Owner");

			return elementAttributes.Element;
		}
		protected SpecificationAttribute Attribute => m_Attribute;
	}
}
