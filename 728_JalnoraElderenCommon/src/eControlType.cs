namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's web form, text and SDT item resolvers compare the ControlType int property with it). ComboBox to DynamicListBox and BITMAP (Image) are the ControlType_Values codes of 728's property sets; SDT, Grid, SDC and Auto are made for this build.
	/// <summary>
	/// Control types of a form control.
	/// </summary>
	public enum eControlType
	{
		ComboBox = 0,
		RadioButton = 1,
		Edit = 2,
		CheckBox = 3,
		DynamicComboBox = 4,
		ListBox = 6,
		DynamicListBox = 7,
		BITMAP = 20,
		SDT = 40,
		Grid = 41,
		SDC = 42,
		Auto = 43,
	}
}
