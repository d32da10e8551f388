// Written from its callers (734's DBIndex, GXIndex, GXObject's XmlInclude, AddIndexAction, AddRelationRule,
// ChoosePrimaryKeyFix, MetadataLoader, ConflictAnalyzer): one attribute of an index with its sort order
// ("Ascending" or "Descending"), which no part holds. Public fields, as its callers and the XML writer use them.
namespace Jalnora.ReverseEngineering.Core
{
	public class AttributeOrder
	{
		public string attributeName = "";
		public string externalAttributeName = "";
		public string order = "Ascending";
	}
}
