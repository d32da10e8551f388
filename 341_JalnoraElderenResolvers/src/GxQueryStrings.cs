namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's popup theme class values resolvers show it as the display name
	// of their first, empty entry). The other theme class resolvers of this part give that entry an
	// empty display name (new ValuesItem("", "")), so it is the empty string.
	/// <summary>
	/// Texts the theme class values lists show.
	/// </summary>
	internal static class GxQueryStrings
	{
		public const string RESOURCE_SETTINGS_EMPTY_VALUE = "";
	}
}
