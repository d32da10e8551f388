using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'PaddingTop' used in the padding_top component.
	/// </summary>
	internal sealed class FormClassThemeStylepadding_topResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
