using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BorderBottomStyle' used in the border_bottom component.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_bottomResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
