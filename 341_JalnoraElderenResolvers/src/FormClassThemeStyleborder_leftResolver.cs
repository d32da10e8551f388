using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BorderLeftStyle' used in the border_left component.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_leftResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
