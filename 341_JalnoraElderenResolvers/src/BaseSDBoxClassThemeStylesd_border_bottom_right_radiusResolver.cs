//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds only a null dependency list; the factory supplies this corner's shared length handlers.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStylesd_border_bottom_right_radiusResolver : BaseSDBoxClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
