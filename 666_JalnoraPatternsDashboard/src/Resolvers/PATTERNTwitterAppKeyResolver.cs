/*
 * Decides whether the property this resolver is attached to is shown, using one value from the
 * property bag. IsVisible hides it when TypedCompare of the bag's IsMain against false returns 0,
 * and GetDependencies reports IsMain as the one key that decision reads.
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
	#region PATTERNTwitterAppKey
    internal sealed class PATTERNTwitterAppKeyResolver : ResolverBase, IVisibleResolver
    {
        #region Overriden members
        /// <summary>
        /// Returns whether given this propertyBag, the property is visible or not.
        /// </summary>
        /// <param name="propertyBag"></param>
        /// <returns>true if property should be visible, otherwise false</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// TypedCompare comes from ResolverBase. Only a result of exactly 0 hides the property;
			// any other result, positive or negative, falls through and leaves it visible.
			if  ( TypedCompare(propertyBag, "IsMain", false) == 0)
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
        /// reference. It must name each key IsVisible reads, here just IsMain.
        /// </summary>
        private static string[] m_dependencies = new string[] {"IsMain"};

        #endregion
	}
	#endregion 
}
