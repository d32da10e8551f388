using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Inherits all behaviour except GetDependencies, which it declares to return null.
	/// </summary>
	internal sealed class ActionGroupItemClassThemeStylev_shadowResolver : ActionGroupItemClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
