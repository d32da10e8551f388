namespace Jalnora.Elderen.Common.Types
{
	// Written from its callers (341's FORMSFC resolvers, which compare and list the "ControlType"
	// int property through it). The numbers are the stored ControlType codes of 728's
	// ControlType_Enum/ControlType_Values (Properties.66.cs, FORMATT.2.cs); DynamicRadioButton (5, the
	// unassigned code there) and UserControl (21) are in no list of the tree and are made for this build.
	/// <summary>
	/// Control types a form variable can take.
	/// </summary>
	public enum FormVariableControlType
	{
		Combobox = 0,
		RadioButton = 1,
		Edit = 2,
		CheckBox = 3,
		DynamicCombobox = 4,
		DynamicRadioButton = 5,
		ListBox = 6,
		DynamicListBox = 7,
		Image = 20,
		UserControl = 21,
	}
}
