/*
 * Gives the TBD description resolver a single dependency, "Name", held in a static array shared by
 * all instances.
 */
#region Using directives
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDDescriptionResolver : TBDResourceResolverBase
	{
		#region IResolver Members

		static string[] m_dependencies = new string[] { "Name" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
