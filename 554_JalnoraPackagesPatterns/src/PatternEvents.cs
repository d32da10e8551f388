/*
 * Holds the event URI string raised after a pattern is applied.
 */
namespace Jalnora.Packages.Patterns
{
	public static class PatternEvents
	{
		public const string AfterApply = "event://Patterns/AfterApply";
	}
}
