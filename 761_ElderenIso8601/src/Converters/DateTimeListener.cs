/*
 * Captures one ISO8601DateTime while a tree walker visits a dateTime node. The date form found in
 * the tree decides whether a calendar, week or ordinal date is created, and date parts that are
 * absent are parsed from "0". The time of day is optional. If more than one dateTime node is
 * visited, each one overwrites the previous value, so the last one wins.
 */
using Antlr4.Runtime.Misc;
using CycleParser;
using Elderen.Iso8601.Definitions;
using System;
using RuleContext = Antlr4.Runtime.RuleContext;

namespace Elderen.Iso8601.Converters
{
    internal class DateTimeListener : CycleParserBaseListener
    {
        public ISO8601DateTime DateTime { get; internal set; }

        public override void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context)
        {
            // Only one date form is read, checked in the order calendar, week, ordinal.
            if (context.fullDate() != null)
            {
                DateTime = new CalendarDateTime
                {
                    Year = int.Parse(context.fullDate().dateYear()?.GetText() ?? "0"),
                    Month = int.Parse(context.fullDate().dateMonth()?.GetText() ?? "0"),
                    Day = int.Parse(context.fullDate().dateDay()?.GetText() ?? "0"),
                };
            }
            else if (context.weekDate() != null)
            {
                DateTime = new WeekDateTime()
                {
                    Year = int.Parse(context.weekDate().dateYear()?.GetText() ?? "0"),
                    Week = int.Parse(context.weekDate().dateWeek()?.GetText() ?? "0"),
                    Day = int.Parse(context.weekDate().weekDay()?.GetText() ?? "0"),
                };
            }
            else if (context.dayOfYearDate() != null)
            {
                DateTime = new OrdinalDateTime()
                {
                    Year = int.Parse(context.dayOfYearDate().dateYear()?.GetText() ?? "0"),
                    Day = int.Parse(context.dayOfYearDate().dayOfYear()?.GetText() ?? "0"),
                };
            }
            else
            {
                // A dateTime node with none of the three date forms throws, leaving DateTime unset
                // for this node.
                throw new NotSupportedException();
            }

            // The hour must be present when a time is given, while minute and second default to 0.
            if (context.time() != null)
            {
                CycleParserParser.PartialTimeContext time = context.time().partialTime();
                DateTime.Hour = int.Parse(time.timeHour().GetText());
                DateTime.Minute = int.Parse(time.timeMinute()?.GetText() ?? "0");
                DateTime.Second = int.Parse(time.timeSecond()?.GetText() ?? "0");
            }
        }
    }
}
