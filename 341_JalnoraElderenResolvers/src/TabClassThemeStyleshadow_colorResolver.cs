/*
 * Relies wholly on the base class except for GetDependencies, which returns null instead of an
 * empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleshadow_colorResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region Non public methods

		#endregion

		#region Non-public members
		
		#endregion
	}
}
