namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's ATT fore colour resolver compares the ControlType property with it). Edit and CheckBox are the ControlType_Values codes of 728's property sets; Invisible is made for this build.
	/// <summary>
	/// Control types of a grid column.
	/// </summary>
	public enum ColumnControlType
	{
		Edit = 2,
		CheckBox = 3,
		Invisible = 70,
	}
}
