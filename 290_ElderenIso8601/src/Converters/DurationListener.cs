/*
 * Builds an ISO8601Duration in the Duration property while the walker visits a duration node.
 * EnterDuration runs first and picks OrdinalDuration for date and time forms or WeekDuration for
 * week forms. The unit callbacks for the child nodes then cast to that type and set one field
 * each.
 */
using Antlr4.Runtime.Misc;

using CycleParser;

using Elderen.Iso8601.Definitions;

namespace Elderen.Iso8601.Converters
{
    internal class DurationListener : CycleParserBaseListener
    {
        public ISO8601Duration Duration { get; internal set; }

        /// <summary>
        /// Only the second child decides the type. If it is none of the three contexts, Duration
        /// keeps its previous value.
        /// </summary>
        public override void EnterDuration([NotNull] CycleParserParser.DurationContext context)
        {
            if (context.children[1] is CycleParserParser.DurationTimeContext || context.children[1] is CycleParserParser.DurationDateTimeContext)
            {
                Duration = new OrdinalDuration();
            }
            else if (context.children[1] is CycleParserParser.DurationWeekContext)
            {
                Duration = new WeekDuration();
            }
        }

        /// <summary>
        /// Each unit is parsed as decimal, so fractional values are kept, and a unit absent from
        /// the text leaves its field unchanged.
        /// </summary>
        public override void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context)
        {
            ((OrdinalDuration)Duration).Years = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context)
        {
            ((OrdinalDuration)Duration).Months = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationDay([NotNull] CycleParserParser.DurationDayContext context)
        {
            ((OrdinalDuration)Duration).Days = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationHour([NotNull] CycleParserParser.DurationHourContext context)
        {
            ((OrdinalDuration)Duration).Hours = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context)
        {
            ((OrdinalDuration)Duration).Minutes = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationSecond([NotNull] CycleParserParser.DurationSecondContext context)
        {
            ((OrdinalDuration)Duration).Seconds = decimal.Parse(context.durationUnit().GetText());
        }

        /// <summary>
        /// Week durations hold only a week count, so this is the only callback that uses
        /// WeekDuration.
        /// </summary>
        public override void EnterDurationWeek([NotNull] CycleParserParser.DurationWeekContext context)
        {
            ((WeekDuration)Duration).Weeks = decimal.Parse(context.durationUnit().GetText());
        }
    }
}
