/*
 * Holds the icon keys for the data selector tree. Most reuse the item kind ids, so a kind's id
 * doubles as its icon key. Three extra keys cover formula attributes and the two order directions.
 * The fields are initialized from ItemKind, so reading this class first initializes ItemKind.
 */
namespace Jalnora.Packages.Editors.DataSelector
{
    
    static class ItemImage
	{
		public static readonly string Root = ItemKind.Root.Id;
		public static readonly string DefinedBy = ItemKind.DefinedBy.Id;
		public static readonly string Attribute = ItemKind.Attribute.Id;
		/// <summary>
		/// Relies on Attribute being declared above, because static field initializers run in
		/// textual order.
		/// </summary>
		public static readonly string AttributeFormula = Attribute + "Formula";
		public static readonly string Parameters = ItemKind.Parameters.Id;
		public static readonly string ParamAttribute = ItemKind.ParamAttribute.Id;
		public static readonly string ParamVariable = ItemKind.ParamVariable.Id;
		public static readonly string Conditions = ItemKind.Conditions.Id;
		public static readonly string Condition = ItemKind.Condition.Id;
		public static readonly string Orders = ItemKind.Orders.Id;
		public static readonly string OrderAscending = "OrderAscending";
		public static readonly string OrderDescending = "OrderDescending";
	}
}
