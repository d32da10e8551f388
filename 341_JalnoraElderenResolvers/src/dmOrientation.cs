namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's FORMLINE orientation resolver lists it, Horizontal first and as
	// the default). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// Orientations of a form line.
	/// </summary>
	internal enum dmOrientation
	{
		Horizontal = 0,
		Vertical = 1,
	}
}
