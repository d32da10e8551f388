/*
 * Interval given by a start date and a duration, whose repetitions run forwards from the start in
 * steps of the duration.
 */
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class ISO8601IntervalStartDuration : ISO8601Interval
    {
		public ISO8601DateTime StartDate { get; internal set; }

		public ISO8601Duration Duration { get; internal set; }

		internal ISO8601IntervalStartDuration() { }

		public ISO8601IntervalStartDuration(ISO8601DateTime startDate, ISO8601Duration duration)
		{
			StartDate = startDate;
			Duration = duration;
		}

		public override string ToString()
		{
			return StartDate.ToString() + "/" + Duration.ToString();
		}

		internal override bool IsValid()
		{
			return StartDate.IsValid() && Duration.IsValid();
		}

		/// <summary>
		/// Tries the start plus 0, 1, 2 and more durations and returns the first one strictly after
		/// currentDate, or null if none falls within maxRepetitions. For example, start 1 January,
		/// P1W and current 10 January try 1 January, then 8 January, then return 15 January.
		/// </summary>
		internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
		{
			int cant = 0;
			while (cant < maxRepetitions)
			{
				ISO8601DateTime candidateDate = ISO8601Calculator.Add(StartDate, ISO8601Calculator.Multiply(Duration, cant));
				if (currentDate < candidateDate)
					return candidateDate;
				cant = cant + 1;
			}
			return null;
		}
	}
}
