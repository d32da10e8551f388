namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's SDT item resolvers compare the InputType int property with
	// Value). The number is 728's InputType_Values.Values (Properties.2.designer.cs).
	/// <summary>
	/// What a control's list takes: the values themselves.
	/// </summary>
	public enum eInputType
	{
		Value = 0,
	}
}
