/*
 * Holds the strings from which SourceCodePosition.ToProlog builds position terms: a location
 * keyword placed with a line number into FORMAT_POSITION, or EMPTY_POSITION when there is no line.
 */
namespace Jalnora.Elderen.Common.Location
{
    public sealed class SpecPositionConstants
    {
        public SpecPositionConstants() { }
        public static readonly string EMPTY_POSITION = "[]";
        public static readonly string FORMAT_POSITION = "{0}({1},[])";

        public static readonly string RULES_LOCATION = "rule";
        public static readonly string EVENTS_LOCATION = "events";
        public static readonly string FORMULA_LOCATION = "formula";
        public static readonly string LAYOUT_LOCATION = "layout";
        public static readonly string ABSLAYOUT_LOCATION = "abstractlayout";
        public static readonly string CONDITION_LOCATION = "cond";
    }
}
