namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's HTMLSFLCOL help keyword resolver gives it as the default of the
	// "HelpKeyword" int property). The number is made for this build: nothing in the tree gives the
	// help context of a grid column (the other resolvers give 8, 24, 25 and 84 for their objects).
	/// <summary>
	/// Help contexts of the web form's controls.
	/// </summary>
	public static class WebHelpContext
	{
		public const int HTMLSFLCOL = 26;
	}
}
