namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's MODEL resolvers, whose value lists name these texts). YES and
	// NO are the defaults MODELDefinitionLoader.2.cs gives CommitOnExit ("Yes") and
	// UseDockerContainer ("No"), which must be among those resolvers' values; the others are the
	// names that the same properties' resolvers of the procedure and the transaction give by literal
	// (PRCUSE_ENCRYPTIONResolver, PRCHTTP_PROTOCOLResolver, PRCWEB_SECURITY_LEVELResolver,
	// TRNWebUXResolver, TRNWebFormDefaultsResolver).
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
		// The shown names of 728's SearchablePropertiesLoader for the same settings' values
		// ("SameSite cookie attribute", "HTML Document Type", "Delete grid row UI",
		// "DefaultWebFormEditor", "Default Form Layout").
		public const string NONE = "None";
		public const string LAX = "Lax";
		public const string STRICT = "Strict";
		public const string DocTypeHTML4Transitional = "HTML 4.01 Transitional";
		public const string DocTypeHTML4Strict = "HTML 4.01 Strict";
		public const string DocTypeXHTML1Transitional = "XHTML 1.0 Transitional";
		public const string DocTypeHTML5 = "HTML 5";
		public const string Images = "Alternating images";
		public const string ContextMenu = "Context menu - Delete";
		public const string WEBFORM_ABSTRACT = "Abstract Layout";
		public const string WEBFORM_HTML = "HTML";
		public const string FlatTemplate = "Flat Template";
		public const string UnanimoTemplate = "Unanimo Template";
		public const string CarmineTemplate = "Carmine Template";
		public const string FioriTemplate = "Fiori Template";
	}
}
