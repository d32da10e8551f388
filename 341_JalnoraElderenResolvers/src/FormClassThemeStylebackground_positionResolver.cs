using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BackgroundPosition' used in the background component.
	/// </summary>
	internal sealed class FormClassThemeStylebackground_positionResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// No dependencies and no default.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
