//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds only a null dependency list; the factory supplies this side's shared length handlers.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStylesd_margin_leftResolver : BaseSDBoxClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
