namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Values of the ControlType property of attributes and variables. The values 0 to 7 are those
	/// of the ControlType_Values constants of the property sets; MultipleChoice and ReadOnly were
	/// made for this build (nothing in the tree gives them), and so is Linktext (FORMSFC's
	/// lines colour resolver compares the ControlType property with it).
	/// </summary>
	public enum ControlType
	{
		Combo = 0,
		MultipleRadioButton = 1,
		Edit = 2,
		Check = 3,
		DynamicComboBox = 4,
		ListBox = 6,
		DynamicListBox = 7,
		MultipleChoice = 8,
		ReadOnly = 9,
		Linktext = 10,
		// The names 341's external object resolvers use for the same codes.
		Radio = MultipleRadioButton,
		ComboDynamic = DynamicComboBox,
		List = ListBox,
		DynamicList = DynamicListBox
	}
}
