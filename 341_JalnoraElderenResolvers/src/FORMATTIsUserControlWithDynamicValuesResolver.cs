/*
 * Keeps the property hidden, since IsVisible returns false for every bag, and declares FormType as
 * its dependency. FORMATTDataSourceFromResolver reads IsUserControlWithDynamicValues to decide
 * when Attributes and DataProvider are allowed and whether it applies.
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
	internal sealed class FORMATTIsUserControlWithDynamicValuesResolver : FORMATTResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				TypedCompare(propertyBag, "FormType", "Text");
			}
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
