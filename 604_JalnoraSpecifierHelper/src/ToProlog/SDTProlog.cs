/*
 * Holds format strings and property-name constants for struct_dt Prolog facts, with no methods.
 * The predicate formats work in two passes. The first string.Format fills {0} and {1} with
 * identifiers, and the doubled braces come through as {0} and {1} for a second call. For example,
 * string.Format(MemberPredicate, 5, 2) gives "struct_dt_elem_i(5, 2, {0}, {1})".
 */
namespace Jalnora.Specifier.Helper.ToProlog
{
	internal class SDTProlog
	{
		#region Formats used (more or less common)
		/// <summary>
		/// Only one identifier is filled in the first pass here, so the first call takes a single
		/// argument.
		/// </summary>
		public const string ClassPredicate = "struct_dt_i({0}, {{0}}, {{1}})";
		public const string MemberPredicate = "struct_dt_elem_i({0}, {1}, {{0}}, {{1}})";
		public const string MethodPredicate = "struct_dt_method_i({0}, {1}, {{0}}, {{1}})";
		public const string ParameterPredicate = "struct_dt_param_i({0}, {1}, {{0}}, {{1}})";
		#endregion

		#region Property names (also part of header format)
		public const string AttributeIdProperty = "attributeid";
		public const string BasedonProperty = "basedon";
		public const string CamelnameProperty = "camelname";
		public const string CollectionProperty = "collection";
		public const string DatatypeProperty = "datatype";
		public const string DecimalsProperty = "decimals";
		public const string SignProperty = "sign";
		public const string KeyProperty = "key";
		public const string LengthProperty = "length";
		public const string LvlProperty = "lvl";
		public const string NameProperty = "name";
		public const string NamespaceProperty = "namespace";
		public const string TypeProperty = "type";
		public const string ExternalTypeProperty = "externalType";
		public const string PictureProperty = "pic";
		public const string SignificantName = "significantName";
		public const string IsAdditionalAttri = "isadd";
		public const string IsExternalProperty = "isexternal";
		public const string IsEvent = "isevent";
		/// <summary>
		/// Capitalized, matching the text that bool.ToString() produces.
		/// </summary>
		public const string TrueValue = "True";
		#endregion
	}
}
