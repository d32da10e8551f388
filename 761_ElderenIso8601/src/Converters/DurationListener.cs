/*
 * Builds an ISO8601Duration while a tree walker visits a duration node. EnterDuration runs first
 * and creates an ordinal or week duration based on the element after the designator. Each
 * component callback then parses its number as a decimal and writes it into that object. The
 * callbacks cast Duration to the type they expect.
 */
using Antlr4.Runtime.Misc;
using CycleParser;
using Elderen.Iso8601.Definitions;

namespace Elderen.Iso8601.Converters
{
    internal class DurationListener : CycleParserBaseListener
    {
        public ISO8601Duration Duration { get; internal set; }

        public override void EnterDuration([NotNull] CycleParserParser.DurationContext context)
        {
            // Both the time-only form and the date-time form use OrdinalDuration, which holds
            // every unit from years to seconds.
            if (context.children[1] is CycleParserParser.DurationTimeContext ||
               context.children[1] is CycleParserParser.DurationDateTimeContext)
            {
                this.Duration = new OrdinalDuration();
            }
            else if (context.children[1] is CycleParserParser.DurationWeekContext)
            {
                // When children[1] matches none of these forms, Duration stays null, and any
                // component callback that follows throws NullReferenceException.
                this.Duration = new WeekDuration();
            }
        }

        /// <summary>
        /// decimal.Parse without a format provider uses the current culture, so the accepted
        /// decimal separator depends on the culture of the thread.
        /// </summary>
        public override void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context)
        {
            ((OrdinalDuration)this.Duration).Years = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context)
        {
            ((OrdinalDuration)this.Duration).Months = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationDay([NotNull] CycleParserParser.DurationDayContext context)
        {
            ((OrdinalDuration)this.Duration).Days = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationHour([NotNull] CycleParserParser.DurationHourContext context)
        {
            ((OrdinalDuration)this.Duration).Hours = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context)
        {
            ((OrdinalDuration)this.Duration).Minutes = decimal.Parse(context.durationUnit().GetText());
        }

        public override void EnterDurationSecond([NotNull] CycleParserParser.DurationSecondContext context)
        {
            ((OrdinalDuration)this.Duration).Seconds = decimal.Parse(context.durationUnit().GetText());
        }

        /// <summary>
        /// Weeks are stored only on WeekDuration, so this cast fails if EnterDuration created an
        /// ordinal duration.
        /// </summary>
        public override void EnterDurationWeek([NotNull] CycleParserParser.DurationWeekContext context)
        {
            ((WeekDuration)this.Duration).Weeks = decimal.Parse(context.durationUnit().GetText());
        }
    }
}
