namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's grid column resolvers compare the context's "BackColorStyle"
	// with it). The numbers are made for this build: 728's BackColorStyle_Values (None 0, Uniform 1,
	// Header 2, Report 3) hold no regular, table or transaction style.
	/// <summary>
	/// Background colour styles of a form under which a grid column takes its colours from the form.
	/// </summary>
	public enum ColorStyle
	{
		Regular = 4,
		Table = 5,
		Trn = 6,
	}
}
