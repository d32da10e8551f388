using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Top' used in the top component.
	/// </summary>
	internal sealed class FormClassThemeStyletopResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() {	return null; }
	}
}
