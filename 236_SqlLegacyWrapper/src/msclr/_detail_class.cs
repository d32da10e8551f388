/*
 * _safe_true is a non-null string and _safe_false is null, so a null test tells them apart.
 */
namespace msclr
{
	struct _detail_class
	{
		public static string _safe_true = dummy_struct.dummy_string;

		public static string _safe_false = null;

		public struct dummy_struct
		{
			public static readonly string dummy_string = "";
		}
	}
}
