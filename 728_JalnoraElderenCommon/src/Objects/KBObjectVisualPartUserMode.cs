namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's FORMTBL resolvers compare the context's "UserMode" with it). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// The basic or advanced mode of a visual part's editor.
	/// </summary>
	public enum KBObjectVisualPartUserMode
	{
		Basic = 0,
		Advanced = 1,
	}
}
