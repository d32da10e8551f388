namespace Jalnora.Elderen.Common.Types
{
	// Written from its callers (341's FORMSFC resolvers, over the "InputType" int property). The
	// numbers are 728's InputType_Values (FORMATT.2.cs): Values = 0, Descriptions = 1.
	/// <summary>
	/// What a form variable's list shows and takes: the values themselves or their descriptions.
	/// </summary>
	public enum FormVariabeInputType
	{
		Scalar = 0,
		Description = 1,
	}
}
