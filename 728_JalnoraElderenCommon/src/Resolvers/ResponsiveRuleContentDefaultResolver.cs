/*
 * Builds a media-query condition from the rule's max width, min width and custom condition, which
 * are also its declared dependencies. Each non-empty part is added in that order, and the parts
 * are joined with " AND ".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ResponsiveRuleContentDefaultResolver : IDefaultResolver
	{
		private static readonly string[] m_dependencies = new string[] { 
			Properties.CSS.RuleMaxWidth.Name,
			Properties.CSS.RuleMinWidth.Name,
			Properties.CSS.RuleCustomCondition.Name
		};

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			List<string> conditions = new List<string>();

			string maxwidth = properties.GetPropertyValue<string>(Properties.CSS.RuleMaxWidth.Name);
			if (!string.IsNullOrEmpty(maxwidth))
			{
				conditions.Add(string.Format("(max-width: {0})", maxwidth));
			}

			string minwidth = properties.GetPropertyValue<string>(Properties.CSS.RuleMinWidth.Name);
			if (!string.IsNullOrEmpty(minwidth))
			{
				conditions.Add(string.Format("(min-width: {0})", minwidth));
			}

			string customcondition = properties.GetPropertyValue<string>(Properties.CSS.RuleCustomCondition.Name);
			if (!string.IsNullOrEmpty(customcondition))
			{
				conditions.Add(customcondition);
			}

			// Max width 600px and custom "print" give "(max-width: 600px) AND print". With no
			// parts the value is an empty string, still reported as success.
			value = (conditions.Count > 0) ? string.Join(" AND ", conditions) : string.Empty;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
