using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Adds no behaviour beyond a static one-entry dependency list that names title_font, the same
	/// name this resolver's class carries.
	/// </summary>
	internal sealed class GroupClassThemeStyletitle_fontResolver : GroupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "title_font" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
