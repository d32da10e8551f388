namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's free-style grid theme class values resolvers list it first,
	// with an empty display name). The other theme class resolvers of this part give that first
	// entry as new ValuesItem("", ""), so its value is the empty string.
	/// <summary>
	/// The value of a theme class property that is not set.
	/// </summary>
	internal static class __NoAccess
	{
		public const string Value = "";
	}
}
