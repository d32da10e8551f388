using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'PaddingLeft' used in the padding_left component.
	/// </summary>
	internal sealed class FormClassThemeStylepadding_leftResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
