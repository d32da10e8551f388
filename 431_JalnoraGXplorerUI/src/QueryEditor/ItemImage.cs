/*
 * Holds the image keys for the query editor's tree items, one string per item kind or display
 * variant. Most keys reuse the Id of the matching ItemKind instance, so an item's kind and its
 * image share one string; the rest are literal keys. Reading any of these fields first runs
 * ItemKind's static constructor, so every kind referenced here exists before its Id is read.
 */
namespace Jalnora.GXplorer.UI.QueryEditor
{
    internal static class ItemImage
    {
        public static readonly string Root = ItemKind.Root.Id;
        public static readonly string BusinessElements = ItemKind.BusinessElements.Id;
        public static readonly string BusinessElement = ItemKind.BusinessElement.Id;
        public static readonly string Parameters = ItemKind.Parameters.Id;
        public static readonly string Parameter = ItemKind.Parameter.Id;
        /// <summary>
        /// Built from the BusinessElement key with "Formula" appended, which gives a distinct
        /// variant that stays tied to the base business element key.
        /// </summary>
        public static readonly string BusinessElementFormula = BusinessElement + "Formula";
        public static readonly string AggregatedBy = ItemKind.AggregatedBy.Id;
        public static readonly string DefinedBy = ItemKind.DefinedBy.Id;
        public static readonly string SimpleBusinessElement = ItemKind.SimpleBusinessElement.Id;
        public static readonly string FilterGroupItem = ItemKind.FilterGroupItem.Id;
        public static readonly string ValueRoot = ItemKind.ValueRoot.Id;
        public static readonly string ValueItem = ItemKind.ValueItem.Id;
        public static readonly string RangeItem = ItemKind.RangeItem.Id;
        public static readonly string RangesCollectionItem = ItemKind.RangeCollectionItem.Id;
        public static readonly string BusinessElementValueRootItem = ItemKind.BusinessElementValueRootItem.Id;
        public static readonly string Sum = "sum";
        public static readonly string Brackets = "brackets ";
        public static readonly string GroupBy = "GroupBy";
        public static readonly string Percentage = "Percentage";
        public static readonly string FilterItem = "Filter";
        /// <summary>
        /// The order-by root reuses a kind Id, while the ascending and descending entries below it
        /// are literal keys.
        /// </summary>
        public static readonly string OrderByRootItem = ItemKind.OrderByItems.Id;
        public static readonly string OrderByItemAscending = "OrderByItemAscending";
        public static readonly string OrderByItemDescending = "OrderByItemDescending";
        public static readonly string Expression = "Expression";
        public static readonly string WeightedByItem = ItemKind.WeightedBy.Id;
    }
}
