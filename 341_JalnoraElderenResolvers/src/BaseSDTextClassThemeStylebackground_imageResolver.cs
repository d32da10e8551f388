/*
 * Basic resolver for background_image; all behaviour except dependencies comes from the base
 * class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStylebackground_imageResolver : BaseSDTextClassThemeStyleResourceResolverBase
    {
		#region IResolver Members

		/// <summary>
		/// Null: the image does not depend on other properties.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
