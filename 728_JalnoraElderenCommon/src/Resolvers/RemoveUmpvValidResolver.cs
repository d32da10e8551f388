/*
 * Rejects the value "UMPV" unless the property bag reports an import in progress; every other
 * value passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RemoveUmpvValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ("UMPV".Equals(value))
			{
				return propertyBag.GetPropertyValue<bool>("IsImporting");
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
