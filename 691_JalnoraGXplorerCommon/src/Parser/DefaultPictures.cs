/*
 * Supplies fallback picture strings for each GeneXus type. ArithmeticExpression uses Integer for a
 * date difference and Real for integer division, in place of the operands' own pictures.
 */
namespace Jalnora.GXplorer.Common.Parser
{
    /// <summary>
    /// Holds a list of default pictures per GeneXus type.
    /// </summary>
    public static class DefaultPictures
    {
        internal static readonly string Integer = "ZZZZZZZZZZZZZZ9";
        internal static readonly string Real = "ZZZZZZZZZZZZZZ9.99";
        internal static readonly string Character = "";
        internal static readonly string Boolean = "";
        internal static readonly string Date = "99/99/9999";
        internal static readonly string DateTime = "99/99/9999 99:99:99";
        internal static readonly string GUID = "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
        internal static readonly string GeoPoint = "";
    }

}
