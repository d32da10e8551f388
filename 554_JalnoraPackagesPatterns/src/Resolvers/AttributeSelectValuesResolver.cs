/*
 * Lists the allowed values for an attribute from a query. The attribute's select query is run from
 * the current element. Each selected element becomes an item whose name and value are both its key
 * attribute value, or its ToString text when it has no key or the key is empty. A failing query is
 * logged and disabled for this resolver, after which an empty list is returned.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeSelectValuesResolver : AttributeBaseResolver, IValuesResolver
	{
		private readonly string m_Query;
		private bool m_DisabledExpression;

		public AttributeSelectValuesResolver(SpecificationAttribute attribute)
			: base(attribute)
		{
			m_Query = attribute.GetSelectInfo().Query;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
		{
			if (String.IsNullOrEmpty(m_Query) || m_DisabledExpression)
				return new List<ValuesItem>();

			try
			{
				PatternInstanceElement element = ElementFrom(properties);
				// GetValuesFrom is an iterator, so the per-element name lookups run only when the
				// caller enumerates the result, outside this try block.
				return GetValuesFrom(XPathHelper.SelectElements(element, m_Query));
			}
			catch (Exception ex)
			{
				DebugOutput.Log(Messages.FormatConditionOrExpressionDisabled(Attribute.Name, m_Query), ex);
				m_DisabledExpression = true;

				return new List<ValuesItem>();
			}
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return true;
		}

		private IEnumerable<ValuesItem> GetValuesFrom(IEnumerable<PatternInstanceElement> elements)
		{
			foreach (PatternInstanceElement element in elements)
			{
				string name = null;

				if (element.Specification.KeyAttribute != null)
				{
					name = element.Attributes.GetPropertyValueString(PatternInstanceElementAttributes.AttributeNameToPropertyBagName(element.Specification.KeyAttribute));
				}

				if (String.IsNullOrEmpty(name))
				{
					name = element.ToString();
				}

				// An element with neither a key value nor ToString text is skipped.
				if (!String.IsNullOrEmpty(name))
					yield return new ValuesItem(name, name);
			}
		}

		/// <summary>
		/// Name and value are the same string for every item, so both conversions pass the input
		/// through.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return name;
		}

		public string GetNameFromValue(object value)
		{
			if (value != null)
				return value.ToString();
			return null;
		}
	}
}
