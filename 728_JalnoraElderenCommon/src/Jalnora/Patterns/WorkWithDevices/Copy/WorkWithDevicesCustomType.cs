/*
 * Defines string constants, each spelled exactly like the field that holds it, so other code can
 * refer to these type names through fields rather than literals.
 */
namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	/// <summary>
	/// Its members are const, so their values are compiled into calling assemblies, and a changed
	/// value reaches callers only after they are rebuilt.
	/// </summary>
	public static class WorkWithDevicesCustomType
	{
		/// <summary>
		/// Renaming a field here does not change its string value, so keep the two in step to
		/// preserve the name-equals-value pattern.
		/// </summary>
		public const string Variables						= "Variables";
		public const string DeepLinkNameProperty			= "DeepLinkNameProperty";
		public const string TableStyleCollection			= "TableStyleCollection";
		public const string ElementStyle					= "ElementStyle";
		public const string RectangleEdge					= "RectangleEdge";
		public const string ResponsiveSizes					= "ResponsiveSizes";
		public const string RowHeightsCollection			= "RowHeightsCollection";
		public const string StencilReference				= "StencilReference";
		public const string GridControlType					= "GridControlType";
		public const string LayoutGridCollection			= "LayoutGridCollection";
		public const string GxEventReference				= "GxEventReference";
		public const string WeakKBObjReference				= "WeakKBObjReference";
		public const string AttributeVariableReference		= "AttributeVariableReference";
		public const string LayoutDataItemFieldSpecifier	= "LayoutDataItemFieldSpecifier";
		public const string LayoutTypeReference				= "LayoutTypeReference";
		public const string LayoutContent					= "LayoutContent";
		public const string SectionParameters				= "SectionParameters";
		public const string WebComponentObject				= "WebComponentObject";
		public const string WorkWithDevicesPanel			= "WorkWithDevicesPanel";
		public const string ActionControlType				= "ActionControlType";
		public const string LayoutActionGroupItemPosition	= "LayoutActionGroupItemPosition";
		public const string PatternTree						= "PatternTree";
		public const string AttributeReferenceOrVariable	= "AttributeReferenceOrVariable";
	}
}
