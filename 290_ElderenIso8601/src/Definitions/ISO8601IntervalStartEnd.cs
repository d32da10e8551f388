/*
 * Interval given by explicit start and end dates, which prints and validates both ends but has no
 * repetition rule.
 */
using System;

namespace Elderen.Iso8601.Definitions
{
    public class ISO8601IntervalStartEnd : ISO8601Interval
    {
		public ISO8601DateTime StartDate { get; internal set; }

		public ISO8601DateTime EndDate { get; internal set; }

		public ISO8601IntervalStartEnd() { }
		internal ISO8601IntervalStartEnd(ISO8601DateTime startDate, ISO8601DateTime endDate)
		{
			StartDate = startDate;
			EndDate = endDate;
		}

		public override string ToString()
		{
			return StartDate.ToString() + "/" + EndDate.ToString();
		}

		internal override bool IsValid()
		{
			return StartDate.IsValid() && EndDate.IsValid();
		}

		/// <summary>
		/// Throws NotSupportedException on every call, so an ISO8601Cycle built over this interval
		/// fails in GetNextRepetitionDate.
		/// </summary>
		internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
		{
			throw new NotSupportedException();
		}
	}
}
