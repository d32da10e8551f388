namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's MODEL resolvers, whose value lists name these texts). YES and
	// NO are the defaults MODELDefinitionLoader.2.cs gives CommitOnExit ("Yes") and
	// UseDockerContainer ("No"), which must be among those resolvers' values; the others are the
	// names that the same properties' resolvers of the procedure and the transaction give by literal
	// (PRCUSE_ENCRYPTIONResolver, PRCHTTP_PROTOCOLResolver, PRCWEB_SECURITY_LEVELResolver,
	// TRNWebUXResolver, TRNWebFormDefaultsResolver). The other texts its left-out callers name are
	// given by no file.
	/// <summary>
	/// The value texts of the knowledge base's properties.
	/// </summary>
	internal static class KBTexts
	{
		public const string YES = "Yes";
		public const string NO = "No";
		public const string UMPV = "Use Environment property value";
		public const string SESSION = "Session key";
		public const string SITE = "Site key";
		public const string UNSECURE = "Unsecure (HTTP:)";
		public const string SECURE = "Secure (HTTPS:)";
		public const string DONT_SPECIFY = "Do not specify";
		public const string SECURITY_HIGH = "High";
		public const string SECURITY_MEDIUM = "Medium";
		public const string SMOOTH = "Smooth";
		public const string COMPATIBLE = "Previous versions compatible";
		public const string WEBFORM_RWD = "Responsive Web Design";
		public const string WEBFORM_Compatible = "Previous versions compatible";
	}
}
