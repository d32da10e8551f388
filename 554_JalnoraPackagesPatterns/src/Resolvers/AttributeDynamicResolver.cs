/*
 * Base for resolvers whose answer can come from an expression on the attribute. EvaluateExpression
 * falls back to the subclass DefaultValue when there is no expression, when the result is null, or
 * once evaluation has thrown. The first exception is logged and disables the expression for the
 * rest of this resolver instance's life. GetDependencies scans the expression for @name references
 * to sibling attributes.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal abstract class AttributeDynamicResolver<TResult> : AttributeBaseResolver
	{
		/// <summary>
		/// Set on the first failure and never cleared, so later calls skip evaluation entirely.
		/// </summary>
		private bool m_DisabledExpression;
		private string[] m_Dependencies;

		protected abstract string Expression { get; }
		protected abstract TResult DefaultValue { get; }
		protected abstract TResult EvaluateExpressionOn(PatternInstanceElement element, string expression);

		protected AttributeDynamicResolver(Specification.SpecificationAttribute attribute)
			: base(attribute)
		{
		}

		protected TResult EvaluateExpression(IPropertyBag properties)
		{
			if (String.IsNullOrEmpty(Expression))
				return DefaultValue;

			if (m_DisabledExpression)
				return DefaultValue;

			try
			{
				PatternInstanceElement element = ElementFrom(properties);
				TResult result = EvaluateExpressionOn(element, Expression);
				return (result == null) ? DefaultValue : result;
			}
			catch (Exception ex)
			{
				DebugOutput.Log(Messages.FormatConditionOrExpressionDisabled(Attribute.Name, Expression), ex);
				m_DisabledExpression = true;

				return DefaultValue;
			}
		}

		public virtual string[] GetDependencies()
		{
			// Checked before the cache, so an empty expression always reports no dependencies.
			if (String.IsNullOrEmpty(Expression))
				return new string[] { };

			if (m_Dependencies == null)
			{
				List<string> attributeNames = new List<string>();

				// Matches @ followed by a letter, then letters, digits or underscores. E.g. "@Mode
				// = 'A' and @x_2" yields Mode and x_2, and each is kept only if the parent type
				// has an attribute of that name.
				Regex expressionReferences = new Regex("@[a-zA-Z][a-zA-Z0-9_]*");

				foreach (Match expressionReference in expressionReferences.Matches(Expression))
				{
					if (expressionReference.ToString().Length <= 1)
						continue;

					if (!expressionReference.ToString().StartsWith("@"))
						continue;

					string referenceName = expressionReference.ToString().Substring(1);

					Specification.SpecificationAttribute referenceAttribute = Attribute.ParentType.TryFindAttribute(referenceName);
					if (referenceAttribute == null)
						continue;

					attributeNames.Add(PatternInstanceElementAttributes.AttributeNameToPropertyBagName(referenceAttribute));
				}

				// Cached on first call and not recomputed, even if the result is empty.
				m_Dependencies = attributeNames.ToArray();
			}

			return m_Dependencies;
		}
	}
}
