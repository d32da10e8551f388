/*
 * Base for week and ordinal durations. EMPTY_DURATION is the text the subclasses print when they
 * hold nothing.
 */
namespace Elderen.Iso8601.Definitions
{
    public abstract class ISO8601Duration
    {
		public const string EMPTY_DURATION = "PT0S";

		internal abstract bool IsValid();

		public abstract bool IsEmpty { get; }

		public abstract override string ToString();
	}
}
