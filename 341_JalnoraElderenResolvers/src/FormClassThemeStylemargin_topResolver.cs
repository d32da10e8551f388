/*
 * Declares no dependencies and adds nothing beyond its shared base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStylemargin_topResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
