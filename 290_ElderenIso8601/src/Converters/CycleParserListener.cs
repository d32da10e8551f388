/*
 * Builds an ISO8601Cycle from a parse tree as an ANTLR walker visits it. EnterCycle reads the
 * child layout once to find the repetition count and which of three shapes the cycle has: duration
 * only, duration then end date, or start date then duration. Enter callbacks for the nested
 * date-time and duration nodes then fill shared fields. The walker enters the cycle node before
 * its descendants and exits it after them. So the shape is known when a date is routed to start or
 * end, and ExitCycle can assemble the interval from the fields that are already filled.
 */
using System;

using Antlr4.Runtime.Misc;

using CycleParser;

using Elderen.Iso8601.Definitions;

namespace Elderen.Iso8601.Converters
{
    internal class CycleParserListener : CycleParserBaseListener
    {
        ISO8601Duration duration = null;

        ISO8601DateTime startDateTime = null;
        ISO8601DateTime endDateTime = null;

        /// <summary>
        /// Stays -1 when the input has no repetitions element.
        /// </summary>
        int repetitions = -1;

        /// <summary>
        /// Records which element comes first after any repetitions. It is set in EnterCycle and
        /// read by EnterDateTime and ExitCycle.
        /// </summary>
        enum CycleType { Dr, DrDt, DtDr }
        CycleType cycleType;

        public ISO8601Cycle Cycle { get; private set; } = null;

        public override void EnterCycle([NotNull] CycleParserParser.CycleContext context)
        {
            // The child index of the first interval element is 3 - shift. That is index 2 when
            // there is no repetitions child, and index 3 when children[1] holds the repetition
            // count and shift drops to 0.
            int shift = 1;

            if (context.children[1] is CycleParserParser.RepetitionsContext)
            {
                repetitions = int.Parse(context.children[1].GetText());
                shift--;
            }

            if (context.children[3 - shift] is CycleParserParser.DurationContext)
            {
                // A child beyond the duration means an end date follows it, giving DrDt. With
                // repetitions, shift is 0, so the count must exceed 4.
                if (context.children.Count > 4 - shift)
                {
                    cycleType = CycleType.DrDt;
                }
                else
                {
                    cycleType = CycleType.Dr;
                }
            }
            else
            {
                // Any non-duration element in that position is treated as the start date.
                cycleType = CycleType.DtDr;
            }
        }

        /// <summary>
        /// Runs after every nested node has been visited, so duration and the date fields already
        /// hold their parsed values. The Dr shape ignores any stored date.
        /// </summary>
        public override void ExitCycle([NotNull] CycleParserParser.CycleContext context)
        {
            Cycle = new ISO8601Cycle();
            Cycle.Repetitions = repetitions;

            if (cycleType.Equals(CycleType.DrDt))
            {
                Cycle.Interval = new ISO8601IntervalDurationEnd
                {
                    Duration = duration,
                    EndDate = endDateTime,
                };
            }
            else if (cycleType.Equals(CycleType.DtDr))
            {
                Cycle.Interval = new ISO8601IntervalStartDuration()
                {
                    StartDate = startDateTime,
                    Duration = duration,
                };
            }
            else if (cycleType.Equals(CycleType.Dr))
            {
                Cycle.Interval = new ISO8601IntervalDuration()
                {
                    Duration = duration
                };
            }
        }

        /// <summary>
        /// Exactly one of the three date forms is expected. Any absent year, month, week or day
        /// component parses as 0, while an absent hour is not defaulted. The finished date goes to
        /// the start or the end depending on cycleType, which EnterCycle has already set.
        /// </summary>
        public override void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context)
        {
            ISO8601DateTime date = null;
            
            if (context.fullDate() != null)
            {
                date = new CalendarDateTime
                {
                    Year = int.Parse(context.fullDate().dateYear()?.GetText() ?? "0"),

                    Month = int.Parse(context.fullDate().dateMonth()?.GetText() ?? "0"),

                    Day = int.Parse(context.fullDate().dateDay()?.GetText() ?? "0"),
                };
            }
            else if (context.weekDate() != null)
            {
                date = new WeekDateTime
                {
                    Year = int.Parse(context.weekDate().dateYear()?.GetText() ?? "0"),

                    Week = int.Parse(context.weekDate().dateWeek()?.GetText() ?? "0"),

                    Day = int.Parse(context.weekDate().weekDay()?.GetText() ?? "0"),
                };
            }
            else if (context.dayOfYearDate() != null)
            {
                date = new OrdinalDateTime
                {
                    Year = int.Parse(context.dayOfYearDate().dateYear()?.GetText() ?? "0"),

                    Day = int.Parse(context.dayOfYearDate().dayOfYear()?.GetText() ?? "0"),
                };
            }
            else
            {
                throw new NotSupportedException();
            }

            if (context.time() != null)
            {
                var time = context.time().partialTime();

                date.Hour = int.Parse(time.timeHour().GetText());
                date.Minute = int.Parse(time.timeMinute()?.GetText() ?? "0");
                date.Second = int.Parse(time.timeSecond()?.GetText() ?? "0");
            }

            // In the Dr shape the parsed date is not stored anywhere.
            if (cycleType.Equals(CycleType.DtDr))
            {
                startDateTime = date;
            }
            else if (cycleType.Equals(CycleType.DrDt))
            {
                endDateTime = date;
            }
        }

        /// <summary>
        /// Chooses the concrete duration type from the second child. The per-unit callbacks that
        /// follow cast to this type: year to second go into OrdinalDuration, and weeks go into
        /// WeekDuration.
        /// </summary>
        public override void EnterDuration([NotNull] CycleParserParser.DurationContext context)
        {
            if(context.children[1] is CycleParserParser.DurationTimeContext || context.children[1] is CycleParserParser.DurationDateTimeContext)
            {
                duration = new OrdinalDuration();
            }
            else if(context.children[1] is CycleParserParser.DurationWeekContext)
            {
                duration = new WeekDuration();
            }
        }

        /// <summary>
        /// Unit values are parsed as decimal, so fractional amounts are kept.
        /// </summary>
        public override void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context)
        {
            ((OrdinalDuration)duration).Years = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context)
        {
            ((OrdinalDuration)duration).Months = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationDay([NotNull] CycleParserParser.DurationDayContext context)
        {
            ((OrdinalDuration)duration).Days = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationHour([NotNull] CycleParserParser.DurationHourContext context)
        {
            ((OrdinalDuration)duration).Hours = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context)
        {
            ((OrdinalDuration)duration).Minutes = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationSecond([NotNull] CycleParserParser.DurationSecondContext context)
        {
            ((OrdinalDuration)duration).Seconds = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationWeek([NotNull] CycleParserParser.DurationWeekContext context)
        {
            ((WeekDuration)duration).Weeks = decimal.Parse(context.durationUnit().GetText());
        }
    }
}
