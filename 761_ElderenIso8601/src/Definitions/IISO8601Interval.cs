/*
 * Defines three interval shapes used by cycles: a duration with an end date, a start date with a
 * duration, and a duration alone. Each shape renders itself as text with "/" between its parts and
 * is valid only when every part is valid. The anchored shapes step the duration across the anchor
 * date to find the first repetition after a given date, within a limit on the number of
 * repetitions.
 */
using System;
using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Comparers;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Definitions
{
    public class ISO8601IntervalDurationEnd : ISO8601Interval
    {
        public ISO8601Duration Duration { get; internal set; }
        public ISO8601DateTime EndDate { get; internal set; }

        internal ISO8601IntervalDurationEnd()
        {
        }
        public ISO8601IntervalDurationEnd(ISO8601DateTime endDate, ISO8601Duration duration)
        {
            this.EndDate = endDate;
            this.Duration = duration;
        }

        public override string ToString()
        {
            return Duration.ToString() + "/" + EndDate.ToString();
        }

        internal override bool IsValid()
        {
            return Duration.IsValid() && EndDate.IsValid();
        }

        internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
        {
            // When the current date is at or past the end, no later repetition exists.
            if (currentDate >= EndDate)
            {
                return null;
            }
            else
            {
                // This walks backward from the end date and returns the earliest step that still
                // lies after the current date. For example, with end 10 Jan, P1D and current 7 Jan
                // 12:00, it tries 9 Jan, then 8 Jan, then 7 Jan 00:00, and returns 8 Jan.
                int i = 1;
                ISO8601DateTime date = EndDate;
                while (i < maxRepetitions)
                {
                    ISO8601DateTime previousDate = date;
                    date = ISO8601Calculator.Add(EndDate, ISO8601Calculator.Multiply(Duration, -i));
                    if (currentDate >= date)
                    {
                        return previousDate;
                    }
                    i++;
                }
                // When the limit is reached first, the last computed step is returned. With
                // maxRepetitions of 1 or less the loop never runs and EndDate is returned.
                return date;
            }
        }
    }

    public class ISO8601IntervalStartDuration : ISO8601Interval
    {
        public ISO8601DateTime StartDate { get; internal set; }
        public ISO8601Duration Duration { get; internal set; }

        internal ISO8601IntervalStartDuration()
        {
        }
        public ISO8601IntervalStartDuration(ISO8601DateTime startDate, ISO8601Duration duration)
        {
            this.StartDate = startDate;
            this.Duration = duration;
        }

        public override string ToString()
        {
            return StartDate.ToString() + "/" + Duration.ToString();
        }

        internal override bool IsValid()
        {
            return StartDate.IsValid() && Duration.IsValid();
        }

        internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
        {
            ISO8601DateTime date;
            // Repetition i is StartDate plus i durations, starting from i = 0. For example, with
            // start 1 Jan, P1D and current 2 Jan 06:00, it tries 1 Jan, then 2 Jan, and returns 3
            // Jan because the date must be strictly later.
            for (int i = 0; i < maxRepetitions; i++)
            {
                date = ISO8601Calculator.Add(StartDate, ISO8601Calculator.Multiply(Duration, i));
                if (currentDate < date)
                {
                    return date;
                }
            }
            // Null means no repetition within maxRepetitions falls after the current date.
            return null;
        }
    }

    public class ISO8601IntervalDuration : ISO8601Interval
    {
        public ISO8601Duration Duration { get; internal set; }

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
            return Duration.IsValid();
        }

        internal override ISO8601DateTime GetNextRepetitionDate(ISO8601DateTime currentDate, int maxRepetitions)
        {
            // A duration alone has no anchor date, so no repetition date can be computed.
            throw new NotSupportedException();
        }
    }
}
