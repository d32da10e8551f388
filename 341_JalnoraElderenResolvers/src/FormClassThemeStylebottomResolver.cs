using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Bottom' used in the bottom component.
	/// </summary>
	internal sealed class FormClassThemeStylebottomResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() {	return null; }
	}
}
