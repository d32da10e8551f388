/*
 * Rejects null and any value whose text equals "UMPV" under a case-sensitive culture comparison;
 * everything else passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class StandardFunctionsForObjectsValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return value != null && string.Compare("UMPV", value.ToString()) != 0;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
