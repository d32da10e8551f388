/*
 * Base for interval forms that validate themselves and compute the next repetition date after a
 * reference date, within a repetition limit.
 */
namespace Elderen.Iso8601.Definitions
{
    public abstract class ISO8601Interval
    {

		// Methods

		internal abstract bool IsValid();

		internal abstract ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime referenceDate, int maxRepetitions);
	}
}
