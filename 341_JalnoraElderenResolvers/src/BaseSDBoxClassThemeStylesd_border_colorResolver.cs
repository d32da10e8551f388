//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Basic resolver for sd_border_color; it contributes only a null dependency list.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStylesd_border_colorResolver : BaseSDBoxClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
