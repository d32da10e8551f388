namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's FORMLINE resolvers compare the context's "UserMode" with it).
	// The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// What a form line is being used for: updating or deleting.
	/// </summary>
	internal enum dmDoCase
	{
		dmUpdate = 20,
		dmDelete = 21,
	}
}
