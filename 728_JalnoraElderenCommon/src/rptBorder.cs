namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's RPT_RECT resolvers compare the RPT_STYLE_TOP/RIGHT/… int properties with None). The numbers are made for this build (nothing in the tree gives them); Single is the drawn border the None test sets apart.
	/// <summary>
	/// Border styles of a report rectangle's sides.
	/// </summary>
	public enum rptBorder
	{
		None = 0,
		Single = 1,
	}
}
