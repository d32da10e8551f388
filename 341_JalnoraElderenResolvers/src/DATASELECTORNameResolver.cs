/*
 * Validates DATASELECTOR names. IsValid rejects a value equal to null, then one equal to an empty
 * string under the typed comparison, and accepts anything else.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DATASELECTORNameResolver : DATASELECTORResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// Runs only after the null check has passed, so an empty name such as "" is the second
			// way to fail.
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
