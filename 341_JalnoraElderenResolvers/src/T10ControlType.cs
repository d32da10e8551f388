namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare ControlType and the context with it. Combo_box to List_box are the ControlType_Values codes of 728's property sets; Tree_view is made for this build).
	/// <summary>
	/// Control types of a form attribute.
	/// </summary>
	internal enum T10ControlType
	{
		Combo_box = 0,
		Radio_button = 1,
		Edit = 2,
		Check_box = 3,
		List_box = 6,
		Tree_view = 60,
	}
}
