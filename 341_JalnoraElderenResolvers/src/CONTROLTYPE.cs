namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare the ControlType int property with
	// it). The numbers are the ControlType_Values codes of 728's property sets (ComboBox 0,
	// RadioButton 1, Edit 2, CheckBox 3); CONTROL_GRID is made for this build and is the value of
	// 728's eControlType.Grid.
	/// <summary>
	/// Control types of an external object member.
	/// </summary>
	internal static class CONTROLTYPE
	{
		public const int CONTROL_COMBO = 0;
		public const int CONTROL_RADIOGROUP = 1;
		public const int CONTROL_EDIT = 2;
		public const int CONTROL_CHKBOX = 3;
		public const int CONTROL_GRID = (int)Jalnora.Elderen.Common.eControlType.Grid;
	}
}
