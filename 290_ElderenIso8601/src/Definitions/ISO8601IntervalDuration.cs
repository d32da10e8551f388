/*
 * An interval made of a duration alone. Its text form and validity come from that duration, and it
 * has no anchor date from which to compute repetitions.
 */
using Elderen.Iso8601.Definitions;
using System;

namespace Elderen.Iso8601.Definitions
{
    public class ISO8601IntervalDuration : ISO8601Interval
    {
        public ISO8601Duration Duration { get; internal set; }

        /// <summary>
        /// Used by the parsers, which set Duration through an object initializer.
        /// </summary>
        internal ISO8601IntervalDuration()
        {
        }

        public ISO8601IntervalDuration(ISO8601Duration duration)
        {
            this.Duration = duration;
        }

        public override string ToString()
        {
            return Duration.ToString();
        }

        internal override bool IsValid()
        {
            return this.Duration.IsValid();
        }

        /// <summary>
        /// With no start or end date there is nothing to step from, so this always throws
        /// NotSupportedException.
        /// </summary>
        internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
        {
            throw new NotSupportedException();
        }
    }
}
