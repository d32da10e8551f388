/*
 * Pairs an interval with a repetition count and prints it as "R<n>/<interval>", leaving the count
 * out when it is zero or less. It asks the interval for the next date, and caps the search at
 * 100000 repetitions when no positive count is set.
 */
namespace Elderen.Iso8601.Definitions
{
    public class ISO8601Cycle
    {
		public int Repetitions { get; set; }
		public ISO8601Interval Interval { get; set; }

		public override string ToString()
		{
			return "R" + (Repetitions > 0 ? Repetitions.ToString() : string.Empty) +
				"/" + Interval.ToString();
		}

		internal bool IsValid()
		{
			return Interval.IsValid();
		}

		public ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime beforeDate)
		{
			return Interval.GetNextRepetitionDate(
				beforeDate,
				Repetitions > 0 ? Repetitions : 100000/*NMaxRepetitions = 100000*/
				);
		}
	}
}
