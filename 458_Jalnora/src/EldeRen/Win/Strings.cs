namespace Elderen.Win
{
	/// <summary>
	/// The names of the protection run levels.
	/// </summary>
	internal static class Strings
	{
		internal static string UserLevel_Full
		{
			get { return "Full"; }
		}

		internal static string UserLevel_Beta
		{
			get { return "Beta"; }
		}
	}
}
