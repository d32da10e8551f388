namespace Elderen.Win.UserInterface
{
	/// <summary>
	/// The upgrade level the program names its version with. Empty: InfoHelper then takes the
	/// assembly's major version.
	/// </summary>
	internal static class UpgradeLevel
	{
		public const string Standard = "";
	}
}
