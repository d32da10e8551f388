namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Control types of a form attribute, with the values of the ControlType property (the
	/// ControlType_Values constants of the property sets: a drop list is a list box).
	/// </summary>
	public enum FormAttControlType
	{
		Combo = 0,
		Radio = 1,
		Edit = 2,
		Check = 3,
		DynCombo = 4,
		Drop = 6,
		DynDrop = 7
	}
}
