using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'PaddingBottom' used in the padding_bottom component.
	/// </summary>
	internal sealed class FormClassThemeStylepadding_bottomResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() {	return null; }
	}
}
