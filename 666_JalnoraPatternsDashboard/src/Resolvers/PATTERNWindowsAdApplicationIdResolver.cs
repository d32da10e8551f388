/*
 * Decides whether the property this resolver is attached to is shown, using two values from the
 * property bag. IsVisible hides it when TypedCompare against false returns 0 for IsMain or for
 * AppEnableAds, testing IsMain first. GetDependencies reports both keys as the ones that decision
 * reads.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	#region PATTERNWindowsAdApplicationId
    internal sealed class PATTERNWindowsAdApplicationIdResolver : ResolverBase, IVisibleResolver
    {
        #region Overriden members
        /// <summary>
        /// Returns whether given this propertyBag, the property is visible or not.
        /// </summary>
        /// <param name="propertyBag"></param>
        /// <returns>true if property should be visible, otherwise false</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// TypedCompare comes from ResolverBase. Any result other than exactly 0 passes this
			// check and moves on to the AppEnableAds test.
			if  ( TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			// Reached only when IsMain did not yield 0. A 0 here also hides the property, so it is
			// visible only when neither key gives 0.
			if  ( TypedCompare(propertyBag, "AppEnableAds", false) == 0)
			{
				return false;
			}
			if  ( TypedCompare(propertyBag, "AppEnableAds", false) == 0)
			{
				return false;
			}
            return true;
        }
        
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Because the array is static, every instance shares it and callers receive it by
        /// reference. It holds exactly the two keys IsVisible reads, in the order it tests them.
        /// </summary>
        private static string[] m_dependencies = new string[] {"IsMain", "AppEnableAds"};

        #endregion
	}
	#endregion 
}
