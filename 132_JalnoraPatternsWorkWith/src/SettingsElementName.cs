// Written from its callers (no part holds it): the names of the Work With settings' elements that
// WorkWithSettings and SettingsStandardActionsElement load, save and resolve paths by. Each value is
// the one the tree gives: the type each settings element checks in its LoadFrom (SettingsTemplateElement
// "Template", SettingsContextVariableElement "ContextVariable", ...), SettingsContextElement's
// "Context", the standard actions' names of StandardAction and SpecialAction, and 706's
// "StandardActions" element of the same settings tree.
namespace Jalnora.Patterns.WorkWith
{
	internal static class SettingsElementName
	{
		public const string Template = "Template";
		public const string Objects = "Objects";
		public const string Theme = "Theme";
		public const string Labels = "Labels";
		public const string Grid = "Grid";
		public const string MasterPages = "MasterPages";
		public const string StandardActions = "StandardActions";
		public const string Context = "Context";
		public const string ContextVariable = "ContextVariable";
		public const string Security = "Security";
		public const string Insert = "Insert";
		public const string Update = "Update";
		public const string Delete = "Delete";
		public const string Display = "Display";
		public const string Export = "Export";
		public const string Search = "Search";
	}
}
