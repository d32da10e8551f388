/*
 * Relies on its base class for all behaviour except GetDependencies, which returns null rather
 * than an empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleblurResolver : TabClassThemeStyleResourceResolverBase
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
