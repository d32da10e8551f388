/*
 * Accepts a value when its string form parses as a decimal; the bag plays no part.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Common.Properties.Resolvers
{
	public class DecimalValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			decimal num;
			return decimal.TryParse(value.ToString(), out num);
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
