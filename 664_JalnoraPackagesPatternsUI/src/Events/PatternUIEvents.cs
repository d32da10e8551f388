/*
 * Declares a string constant naming a pattern UI event by URI.
 */
namespace Jalnora.Packages.Patterns.UI.Events
{
	public static class PatternUIEvents
    {
        public const string AfterPatternInstanceChanged = "event://PatternUI/AfterPatternInstanceChanged";
    }
}
