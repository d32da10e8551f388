/*
 * Supplies the default TargetValue as a string. The source query element's numeric TargetValue is
 * formatted with the invariant culture, and "0" is used otherwise, while validation comes from
 * DecimalVariableValidResolver.
 */
using System;
using System.Globalization;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class TargetValueResolver : DecimalVariableValidResolver, IDefaultResolver
	{
		public TargetValueResolver() : base("TargetValue") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "0";

			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					// The invariant culture keeps a dot as the decimal separator, so 1234.5 yields
					// "1234.5" on any machine locale.
					value = (knowledgeBaseObject as QueryElement).Format.TargetValue.ToString(CultureInfo.InvariantCulture);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = "0";
				}
			}
			return true;
		}
	}
}
