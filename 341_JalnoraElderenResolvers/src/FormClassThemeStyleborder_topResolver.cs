using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BorderTopStyle' used in the border_top component.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_topResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
