namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (the MODEL resolvers that test the model's type and user interface by
	// these names). The values are the ones the sibling MODEL resolvers compare by literal for the
	// same tests (MODELResolvers.cs: Compare(propertyBag, "ModelType", "Prototype") == 0 and
	// Compare(propertyBag, "UserInterface", "1") != 0; MODELLikeEscapeCharacterResolver.cs:
	// Compare(propertyBag, "ModelType", "Design") == 0): Compare gives 0 for a match.
	internal partial class MODELResourceResolverBase
	{
		protected const string PROP_MODELTYPE = "ModelType";
		protected const string PROP_USERINTERFACE = "UserInterface";
		protected const string KB_MODELTYPE_DESIGN = "Design";
		protected const string KB_MODELTYPE_PROTOTYPE = "Prototype";
		protected const string KB_USERINTERFACE_MOBILE = "1";

		/// <summary>
		/// What ResolverBase.Compare gives when the values match.
		/// </summary>
		protected static class CONSTS
		{
			public const int TRUE = 0;
		}

		// The stored values of the MODEL web settings, as the same properties' resolvers of the
		// procedure and the transaction give them by literal (PRCUSE_ENCRYPTIONResolver,
		// PRCHTTP_PROTOCOLResolver, PRCWEB_SECURITY_LEVELResolver, TRNWebUXResolver,
		// TRNWebFormDefaultsResolver); the MODEL loader's defaults ("NO", "Unsecure", "High",
		// "SMOOTH", 0) are among them.
		protected static class USE_ENCRYPTIONConsts
		{
			public const string UMPV = "UMPV";
			public const string NO = "NO";
			public const string SESSION = "SESSION";
			public const string SITE = "SITE";
		}

		protected static class HTTP_PROTOCOLConsts
		{
			public const string UMPV = "UMPV";
			public const string Unsecure = "Unsecure";
			public const string Secure = "Secure";
			public const string None = "None";
		}

		protected static class WEB_SECURITY_LEVELConsts
		{
			public const string UMPV = "UMPV";
			public const string High = "High";
			public const string Medium = "Medium";
		}

		protected static class WEBUX_TYPEConsts
		{
			public const string SMOOTH = "SMOOTH";
			public const string COMPATIBLE = "COMPATIBLE";
		}

		protected static class WebFormDefaultsConsts
		{
			public const int ResponsiveWebDesign = 0;
			public const int PreviousCompatible = 1;
		}

		// The stored values of five more MODEL settings, as 728's Properties give them
		// (SameSiteCookieAttribute_Values, HtmlDocumentType_Values, DeleteGridRowUi_Values,
		// DefaultWebFormEditor_Values, DefaultFormLayout_Values).
		protected static class SAMESITE_COOKIEConsts
		{
			public const string Unspecified = "Unspecified";
			public const string None = "None";
			public const string Lax = "Lax";
			public const string Strict = "Strict";
		}

		protected static class DocType
		{
			public const string None = "None";
			public const string HTML4 = "HTML4";
			public const string HTML4S = "HTML4S";
			public const string XHTML1 = "XHTML1";
			public const string HTML5 = "HTML5";
		}

		protected static class DeleteMethod_Consts
		{
			public const string Images = "Images";
			public const string Menu = "Menu";
		}

		protected static class DefaultWebFormEditorConsts
		{
			public const int AbstractLayout = 0;
			public const int HTML = 1;
		}

		protected static class DefaultFormLayoutConsts
		{
			public const string FlatTemplate = "FlatTemplate";
			public const string UnanimoTemplate = "UnanimoTemplate";
			public const string CarmineTemplate = "CarmineTemplate";
			public const string FioriTemplate = "FioriTemplate";
		}
	}
}
