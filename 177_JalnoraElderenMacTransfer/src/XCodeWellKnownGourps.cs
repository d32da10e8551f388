/*
 * Xcode project group names, one per constant, kept in a non-instantiable abstract class.
 */
namespace Jalnora.Elderen.MacTransfer
{
	public abstract class XCodeWellKnownGourps
	{
		public const string Classes = "Classes";
		public const string OtherSources = "Other Sources";
		public const string Resources = "Resources";
		public const string Frameworks = "Frameworks";
	}
}
