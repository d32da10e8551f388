/*
 * Basic resolver for the text color property, with its behaviour inherited from the base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylecolorResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		/// <summary>
		/// Null signals that there are no dependencies.
		/// </summary>
		public override string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
