/*
 * Declares one dependency, "font", by returning the same static array on every call. A caller that
 * changes that array changes it for all later callers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylefontResolver : TabClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		#region Non public methods

		#endregion

		#region Non-public members

		private static string[] m_dependencies = new string[] { "font" };

		#endregion
	}
}
