using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Adds no behaviour beyond a static five-name dependency list. The list holds padding itself,
	/// then the top, left, right and bottom padding property names.
	/// </summary>
	internal sealed class GroupClassThemeStylepaddingResolver : GroupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
