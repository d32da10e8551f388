namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers read these names unqualified, as members of
	// their base). The values are the property names FORMATTDefinitionLoader defines, and the
	// context's "UserMode".
	internal partial class FORMATTResourceResolverBase
	{
		protected const string S_AttID = "AttID";
		protected const string S_AttType = "AttType";
		protected const string S_ControlItemDescription = "ControlItemDescription";
		protected const string S_ControlType = "ControlType";
		protected const string S_DataSourceFrom = "DataSourceFrom";
		protected const string S_DataSourceFromEdit = "DataSourceFromEdit";
		protected const string S_EditAutocomplete = "EditAutocomplete";
		protected const string S_FormType = "FormType";
		protected const string S_InputType = "InputType";
		protected const string S_IsEnumerated = "IsEnumerated";
		protected const string S_IsUserControl = "IsUserControl";
		protected const string S_IsUserControlWithDynamicValues = "IsUserControlWithDynamicValues";
		protected const string S_IsUserControlWithFixedValues = "IsUserControlWithFixedValues";
		protected const string S_UserMode = "UserMode";
		protected const string S_idATTISFORMULA = "idATTISFORMULA";
		protected const string S_isVariable = "isVariable";
	}
}
