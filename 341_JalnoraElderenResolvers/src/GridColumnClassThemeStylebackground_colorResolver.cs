using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Relies on the shared resource-manager base and declares no dependencies, since
	/// GetDependencies returns null.
	/// </summary>
	internal sealed class GridColumnClassThemeStylebackground_colorResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
