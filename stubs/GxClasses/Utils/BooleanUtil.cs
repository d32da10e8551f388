// Stand-in for GeneXus.Utils.BooleanUtil of GxClasses.dll, the runtime library of the generated
// programs: the boolean value of a text.
namespace GeneXus.Utils
{
	public static class BooleanUtil
	{
		/// <summary>
		/// True for "true" (any case) or "1", around blanks; false for anything else.
		/// </summary>
		public static bool Val(string value)
		{
			string s = (value ?? string.Empty).Trim();
			return s == "1" || string.Equals(s, "true", System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
