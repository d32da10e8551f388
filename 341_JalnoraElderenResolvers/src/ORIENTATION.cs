namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers list it as the values of an orientation
	// property). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// Orientations of a radio group or list.
	/// </summary>
	internal static class ORIENTATION
	{
		public const int HORIZONTAL = 0;
		public const int VERTICAL = 1;
	}
}
