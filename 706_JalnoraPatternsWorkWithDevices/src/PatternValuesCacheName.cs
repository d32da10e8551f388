/*
 * Defines string constants that name pattern value cache entries, one constant per cached item.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
	public class PatternValuesCacheName
	{
		public const string ColumnCount = "ColumnCount";
		public const string BaseControlProperties = "BaseControlProperties";
		public const string CollectLayoutConfigurations = "CollectLayoutConfigurations";
		public const string VariablesForPanel = "VariablesForPanel";
	}
}
