namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// The built-in control kinds; any other ControlType value is a user control. The values of
	/// the combo, radio, edit, check box and list box are those of the ControlType_Values constants
	/// of the property sets; GRID, HIDDEN and UNKNOWN_CONTROL were made for this build (nothing in
	/// the tree gives them).
	/// </summary>
	public enum QPControlType
	{
		UNKNOWN_CONTROL = -1,
		COMBO_BOX = 0,
		RADIOBUTTON = 1,
		EDIT = 2,
		CHECKBOX = 3,
		LISTBOX = 6,
		GRID = 10,
		HIDDEN = 11
	}
}
