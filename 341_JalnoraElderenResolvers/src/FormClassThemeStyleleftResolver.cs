using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Left' used in the left component.
	/// </summary>
	internal sealed class FormClassThemeStyleleftResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() {	return null; }
	}
}
