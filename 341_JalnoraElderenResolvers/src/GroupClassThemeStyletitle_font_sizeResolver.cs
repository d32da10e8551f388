using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Declares no dependencies; the lazily created resource manager comes from the base class.
	/// </summary>
	internal sealed class GroupClassThemeStyletitle_font_sizeResolver : GroupClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
