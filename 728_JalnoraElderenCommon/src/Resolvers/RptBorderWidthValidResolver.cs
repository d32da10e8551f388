/*
 * In report text mode the border width must be exactly the int 1; outside text mode any value
 * passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RptBorderWidthValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (!propertyBag.GetPropertyValue<bool>("RPT_TEXT_MODE"))
			{
				return true;
			}
			if (!(value is int))
			{
				return false;
			}
			return (int)value == 1;
		}

		public string[] GetDependencies()
		{
			return new string[]
			{
				"RPT_TEXT_MODE"
			};
		}
	}
}
