/*
 * Makes the property applicable only for certain ControlType values combined with a context
 * UserMode of 0. ControlType, which it reads from the bag, is its one declared dependency.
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
	internal sealed class FORMATTAttTextResolver : FORMATTResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ControlType" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// ControlType must be 6, 7, 0, 4, 8 or 12. For example, ControlType 2 fails here even
			// with UserMode 0, while ControlType 6 with UserMode 0 succeeds.
			if (this.TypedCompare(propertyBag, "ControlType", 6) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 7) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 0) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 4) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 8) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 12) == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				{
					return true;
				}
			}
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
