namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare a member's "UserMode" int property
	// with it). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// Whether a variable or member may be written or only read.
	/// </summary>
	internal static class VARIABLESUSERMODE
	{
		public const int USERMODE_READWRITE = 0;
		public const int USERMODE_READONLY = 1;
	}
}
