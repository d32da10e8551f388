namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's WKP help keyword resolver gives eHelpKeyword.Procedure as the
	// default of the HelpKeyword int property). The value is the procedure's help keyword that
	// PRCHelpKeywordResolver gives (5).
	/// <summary>
	/// Help keywords of the objects.
	/// </summary>
	internal enum eHelpKeyword
	{
		Procedure = 5,
	}
}
