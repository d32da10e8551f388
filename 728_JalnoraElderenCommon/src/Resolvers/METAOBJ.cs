namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Object classes of the web form controls, as PropDefinitionCollection.ObjClass gives them.
	/// </summary>
	public static class METAOBJ
	{
		public const string HTMLATT = "HTMLATT";
		public const string HTMLBODY = "HTMLBODY";
		public const string HTMLBTN = "HTMLBTN";
		public const string HTMLDIV = "HTMLDIV";
		public const string HTMLEMBPAGE = "HTMLEMBPAGE";
		public const string HTMLERRVW = "HTMLERRVW";
		public const string HTMLFIELDSET = "HTMLFIELDSET";
		public const string HTMLIMG = "HTMLIMG";
		public const string HTMLLINK = "HTMLLINK";
		public const string HTMLSFL = "HTMLSFL";
		public const string HTMLSFLCOL = "HTMLSFLCOL";
		public const string HTMLSFLFS = "HTMLSFLFS";
		public const string HTMLSPAN = "HTMLSPAN";
		public const string HTMLTBL = "HTMLTBL";
		public const string HTMLTBLCELL = "HTMLTBLCELL";
		public const string HTMLTBLCOL = "HTMLTBLCOL";
		public const string HTMLTBLROW = "HTMLTBLROW";
	}
}
