namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Names of the filter attribute's properties and the values of its type, as FilterAttributeElement
	/// loads and saves them ("attribute", "type"; FilterAttributeElement.TypeValue).
	/// </summary>
	public static class WWDPropertyConstants
	{
		public const string ATTRIBUTE = "attribute";
		public const string TYPE = "type";
		public const string FILTER_STANDARD_VALUE = "Standard";
		public const string FILTER_RANGE_VALUE = "Range";
	}
}
