/*
 * Validates a TBD name. IsValid rejects a value that Compare reports equal to null, then one
 * TypedCompare reports equal to the empty string, and accepts all else. It lists no dependencies.
 */
#region Using directives
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using System.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDNameResolver : TBDResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
