namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's HTMLATT resolvers compare the ControlType int property with it). Combo, Radio, Edit, CheckBox and Image are the ControlType_Values codes of 728's property sets; Link, Window and Grid are made for this build.
	/// <summary>
	/// Control types of a web form attribute, as its link resolvers name them.
	/// </summary>
	public enum eLinkType
	{
		Combo = 0,
		Radio = 1,
		Edit = 2,
		CheckBox = 3,
		Image = 20,
		Link = 30,
		Window = 31,
		Grid = 32,
	}
}
