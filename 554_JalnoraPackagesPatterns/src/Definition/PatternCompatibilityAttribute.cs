using Jalnora.Common;
namespace Jalnora.Packages.Patterns.Definition
{
	/// <summary>
	/// Attibute class to declare explicit binary compatibility between patterns components and Packages
	/// </summary>
	public sealed class PatternCompatibilityAttribute : CompatibilityAttribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PatternCompatibilityAttribute() { }
	}
}
