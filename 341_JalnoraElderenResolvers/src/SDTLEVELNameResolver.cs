/*
 * Validates an SDT level's name, rejecting a value that compares 0 against null or against the
 * empty string and accepting everything else. It declares no dependencies.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELNameResolver : SDTLEVELResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		// exclude "" records
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is checked first with the untyped Compare, then the empty string with
			// TypedCompare.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion IValidResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
