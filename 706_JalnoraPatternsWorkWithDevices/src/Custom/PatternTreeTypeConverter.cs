/*
 * Produces summary text shown in place of the ordersProperty and searchProperty values. Any other
 * target, attribute or null input yields an empty string, and FromString always returns null.
 */
using System.Linq;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class PatternTreeTypeConverter : IPatternCustomTypeConverter
	{
		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			return null;
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			if (target == CustomTypeConversion.Presentation && element != null && attribute != null)
			{
				if (attribute.Name == "ordersProperty")
				{
					int cnt = element.SelectElements("orders/order").Count();
					// Zero orders gives "(0 orders)", one gives "(1 order)", and three give "(3
					// orders)".
					return string.Format("({0} order{1})", cnt, cnt == 1 ? "" : "s");
				}

				if (attribute.Name == "searchProperty")
				{
					// All search attributes together count as one filter, and each advanced
					// filterAttribute adds one. For example, three search attributes plus two
					// advanced filters give "(3 filters)".
					int cnt = element.SelectElements("search/attribute").Count() > 0 ? 1 : 0;
					cnt += element.SelectElements("advanced/filterAttribute").Count();
					return string.Format("({0} filter{1})", cnt, cnt == 1 ? "" : "s");
				}
			}

			return string.Empty;
		}
	}
}
