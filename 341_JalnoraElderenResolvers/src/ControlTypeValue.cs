namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMGRP font resolvers compare the context's ControlType int with it). A radio group is the RadioButton code (1) of the ControlType_Values of 728's property sets.
	/// <summary>
	/// Control types as the form group resolvers name them.
	/// </summary>
	internal enum ControlTypeValue
	{
		ControlRadiogroup = 1,
	}
}
