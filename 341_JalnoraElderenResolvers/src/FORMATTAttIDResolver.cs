/*
 * Makes the property applicable only when the UserMode value from context does not match 0, so any
 * other mode turns it on. GetDependencies returns null, so no bag properties are listed even
 * though the check reads context.
 */
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTAttIDResolver : FORMATTResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) != 0)
			{
				return true;
			}
			return false;
		}

        public string[] GetDependencies()
        {
        	return null;
        }
	}
}
