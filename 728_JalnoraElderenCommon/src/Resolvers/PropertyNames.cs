namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Names of the properties the resolvers read; each constant is the name the property bags use.
	/// </summary>
	public static class PropertyNames
	{
		public const string ATTCUSTOMTYPE = "ATTCUSTOMTYPE";
		public const string ATTThemeClass = "ATTThemeClass";
		public const string AttID = "AttID";
		public const string AutoResize = "AutoResize";
		public const string BaseClass = "BaseClass";
		public const string ColAttId = "ColAttId";
		public const string ColCount = "ColCount";
		public const string ColTitle = "ColTitle";
		public const string ColTitleExpression = "ColTitleExpression";
		public const string CommitOnExit = "CommitOnExit";
		public const string ControlCheckValue = "ControlCheckValue";
		public const string ControlRestrictedBy = "ControlRestrictedBy";
		public const string ControlType = "ControlType";
		public const string ControlValues = "ControlValues";
		public const string ExoItemType = "ExoItemType";
		public const string FieldSpecifier = "FieldSpecifier";
		public const string FormType = "FormType";
		public const string GX_GENERATOR_PROP = "GX_GENERATOR_PROP";
		public const string GxFormat = "GxFormat";
		public const string HORIZONTAL_DESCRIPTION = "HORIZONTAL_DESCRIPTION";
		public const string IDEnumDefinedValues = "IDEnumDefinedValues";
		public const string IsEnumerated = "IsEnumerated";
		public const string IsExternalQuery = "IsExternalQuery";
		public const string IsMain = "IsMain";
		public const string LinesColor = "LinesColor";
		public const string LinesFont = "LinesFont";
		public const string ReferencedFiles = "ReferencedFiles";
		public const string SuperAppMain = "SuperAppMain";
		public const string Theme = "Theme";
		public const string TitleColor = "TitleColor";
		public const string TitleFont = "TitleFont";
		public const string UserMode = "UserMode";
		public const string idConnectivitySupport = "idConnectivitySupport";
	}
}
