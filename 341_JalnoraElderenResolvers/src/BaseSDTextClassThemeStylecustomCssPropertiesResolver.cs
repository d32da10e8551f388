/*
 * Basic resolver for customCssProperties, adding nothing beyond the base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylecustomCssPropertiesResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		/// <summary>
		/// Null: no other property feeds this one.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
