/*
 * Builds an ISO8601Cycle while a parse-tree walker visits a tree from the cycle grammar.
 * EnterCycle runs first on the root node. It records the repetition count and decides, from the
 * positions of the children, whether the interval is a duration alone, a duration followed by an
 * end date, or a start date followed by a duration. The date and duration callbacks for child
 * nodes then fill the fields the chosen shape needs. ExitCycle runs after all children and
 * assembles the result. Because state lives in instance fields, each listener serves a single
 * parse.
 */
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime.Misc;
using CycleParser;
using Elderen.Iso8601.Definitions;
using RuleContext = Antlr4.Runtime.RuleContext;

namespace Elderen.Iso8601.Converters
{
    internal class CycleParserListener : CycleParserBaseListener
    {
        /// <summary>
        /// Stays -1 when the input has no repetition count.
        /// </summary>
        private int repetitions = -1;
        private ISO8601Duration duration;
        private ISO8601DateTime startDateTime, endDateTime;
        /// <summary>
        /// Dr is a duration alone, DrDt is a duration followed by an end date, and DtDr is a start
        /// date followed by a duration.
        /// </summary>
        private enum CycleType { Dr, DrDt, DtDr }
        private CycleType cycleType;

        public ISO8601Cycle Cycle { get; private set; }

        public override void EnterCycle([NotNull] CycleParserParser.CycleContext context)
        {
            // This is an index offset. When children[1] is a repetition count, start drops to 0
            // and the first interval element is read at index 3; otherwise it is read at index 2.
            int start = 1;
            if (context.children[1] is CycleParserParser.RepetitionsContext)
            {
                repetitions = int.Parse(context.children[1].GetText());
                start--;
            }
            if (context.children[3 - start] is CycleParserParser.DurationContext)
            {
                // If more children follow the duration, a date comes after it, which means the
                // form is duration then end. For example, with a repetition count present, more
                // than 4 children means something follows the duration at index 3.
                if (context.children.Count > (4 - start))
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
                cycleType = CycleType.DtDr;
            }
        }

        public override void ExitCycle([NotNull] CycleParserParser.CycleContext context)
        {
            // A new cycle is built on every exit. The fields set during the walk are copied into
            // one of three interval shapes chosen by cycleType.
            Cycle = new ISO8601Cycle();
            Cycle.Repetitions = repetitions;
            if (cycleType.Equals(CycleType.DrDt))
            {
                Cycle.Interval = new ISO8601IntervalDurationEnd
                {
                    Duration = this.duration,
                    EndDate = this.endDateTime
                };
            }
            else if (cycleType.Equals(CycleType.DtDr))
            {
                Cycle.Interval = new ISO8601IntervalStartDuration
                {
                    StartDate = this.startDateTime,
                    Duration = this.duration
                };
            }
            else if (cycleType.Equals(CycleType.Dr))
            {
                Cycle.Interval = new ISO8601IntervalDuration
                {
                    Duration = this.duration
                };
            }
        }

        public override void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context)
        {
            // Date parts that are absent from the tree are parsed from "0" rather than left unset.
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
                date = new WeekDateTime()
                {
                    Year = int.Parse(context.weekDate().dateYear()?.GetText() ?? "0"),
                    Week = int.Parse(context.weekDate().dateWeek()?.GetText() ?? "0"),
                    Day = int.Parse(context.weekDate().weekDay()?.GetText() ?? "0"),
                };
            }
            else if (context.dayOfYearDate() != null)
            {
                date = new OrdinalDateTime()
                {
                    Year = int.Parse(context.dayOfYearDate().dateYear()?.GetText() ?? "0"),
                    Day = int.Parse(context.dayOfYearDate().dayOfYear()?.GetText() ?? "0"),
                };
            }
            else
            {
                // A dateTime node with none of the three date forms is rejected, so no partial
                // date is stored.
                throw new System.NotSupportedException();
            }

            if (context.time() != null)
            {
                CycleParserParser.PartialTimeContext time = context.time().partialTime();
                // The hour is read without a null check, while minute and second default to 0 when
                // absent.
                date.Hour = int.Parse(time.timeHour().GetText());
                date.Minute = int.Parse(time.timeMinute()?.GetText() ?? "0");
                date.Second = int.Parse(time.timeSecond()?.GetText() ?? "0");
            }

            // This relies on EnterCycle having already set cycleType, which holds because the
            // walker enters the parent before its children. In the Dr form the parsed date is not
            // stored.
            if (cycleType.Equals(CycleType.DtDr))
            {
                startDateTime = date;
            }
            else if(cycleType.Equals(CycleType.DrDt))
            {
                endDateTime = date;
            }
        }

        public override void EnterDuration([NotNull] CycleParserParser.DurationContext context)
        {
            // children[1] is the element that follows the leading designator. Time and date-time
            // forms share OrdinalDuration, while the week form gets WeekDuration.
            if (context.children[1] is CycleParserParser.DurationTimeContext ||
               context.children[1] is CycleParserParser.DurationDateTimeContext)
            {
                duration = new OrdinalDuration();
            }
            else if (context.children[1] is CycleParserParser.DurationWeekContext)
            {
                duration = new WeekDuration();
            }
        }

        /// <summary>
        /// The component callbacks cast the duration created in EnterDuration, so they depend on it
        /// having been entered first. A component that does not match the duration type throws
        /// InvalidCastException.
        /// </summary>
        public override void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context)
        {
            ((OrdinalDuration)this.duration).Years = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context)
        {
            ((OrdinalDuration)this.duration).Months = decimal.Parse(context.durationUnit().GetText());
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
