/*
 * Defines the abstract interval base, with its internal validity and next-repetition operations,
 * and the start/end form, which holds two dates and prints them joined by a slash.
 */
using System;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public abstract class ISO8601Interval
    {
        internal abstract bool IsValid();

        /// <summary>
        /// ISO8601Cycle passes its repetition count here, or 100000 when that count is zero or
        /// less.
        /// </summary>
        internal abstract ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime referenceDate, int maxRepetitions);
    }

    public class ISO8601IntervalStartEnd : ISO8601Interval
    {
        public ISO8601DateTime StartDate { get; internal set; }
        public ISO8601DateTime EndDate { get; internal set; }

        public ISO8601IntervalStartEnd() { }
        internal ISO8601IntervalStartEnd(ISO8601DateTime startDate, ISO8601DateTime endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public override string ToString()
        {
            return this.StartDate.ToString() + "/" + this.EndDate.ToString();
        }

        internal override bool IsValid()
        {
            return this.StartDate.IsValid() && this.EndDate.IsValid();
        }

        /// <summary>
        /// Throws for every input, so a cycle over a start/end interval cannot yield a next date.
        /// </summary>
        internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
        {
            throw new NotSupportedException();
        }
    }

}
