/*
 * Interval given by a duration and its end date, whose repetitions run backwards from the end date
 * in steps of the duration.
 */
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
	public class ISO8601IntervalDurationEnd : ISO8601Interval
	{
		public ISO8601Duration Duration { get; internal set; }

		public ISO8601DateTime EndDate { get; internal set; }

		internal ISO8601IntervalDurationEnd() { }

		public ISO8601IntervalDurationEnd(ISO8601DateTime endDate, ISO8601Duration duration)
		{
			EndDate = endDate;
			Duration = duration;
		}

		public override string ToString()
		{
			return Duration.ToString() + "/" + EndDate.ToString();
		}

		internal override bool IsValid()
		{
			return Duration.IsValid() && EndDate.IsValid();
		}

		/// <summary>
		/// Steps back from EndDate by 1, 2, 3 and more durations and returns the earliest step
		/// still after currentDate, or null when currentDate is not before EndDate. For example,
		/// with end 10 January, P1D and current 8 January at noon, 9 January is after it and 8
		/// January is not, so 9 January is returned. If the limit is reached, the last step
		/// computed is returned.
		/// </summary>
		internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
		{
			if (currentDate >= EndDate)
			{
				return null;
			}
			int cant = 1;
			ISO8601DateTime newEndDate = EndDate;
			while (cant < maxRepetitions)
			{
				ISO8601DateTime candidateDate = newEndDate;
				newEndDate = ISO8601Calculator.Add(EndDate, ISO8601Calculator.Multiply(Duration, -cant));
				if (currentDate >= newEndDate)
				{
					return candidateDate;
				}
				cant = cant + 1;
			}
			return newEndDate;
		}
	}
}
