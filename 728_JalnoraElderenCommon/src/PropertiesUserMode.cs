namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's HTMLFIELDSET resolvers compare the context's "UserMode" int with it). The numbers are made for this build (nothing in the tree gives them); they are those of KBObjectVisualPartUserMode.
	/// <summary>
	/// The properties window's basic or advanced mode.
	/// </summary>
	public enum PropertiesUserMode
	{
		Basic = 0,
		Advanced = 1,
	}
}
