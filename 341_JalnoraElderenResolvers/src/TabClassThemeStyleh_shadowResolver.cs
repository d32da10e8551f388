/*
 * Takes all behaviour from the base class apart from GetDependencies, which returns null rather
 * than an empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleh_shadowResolver : TabClassThemeStyleResourceResolverBase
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
