using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Right' used in the right component.
	/// </summary>
	internal sealed class FormClassThemeStylerightResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() {	return null; }
	}
}
