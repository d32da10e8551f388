/*
 * Makes the name property validate: IsValid returns false when Compare against null or
 * TypedCompare against the empty string returns zero.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	partial class ErrorViewerLineClassThemeStyleThemeStyleNameResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
	}
}
