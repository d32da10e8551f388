/*
 * Turns a parsed date-time node into a calendar, week or ordinal ISO8601DateTime held in the
 * DateTime property. The branch depends on which date form the node contains, and an optional time
 * part sets the hour, minute and second.
 */
using Antlr4.Runtime.Misc;

using CycleParser;

using Elderen.Iso8601.Definitions;

using System;

namespace Elderen.Iso8601.Converters
{
    internal class DateTimeListener : CycleParserBaseListener
    {
        public ISO8601DateTime DateTime { get; internal set; } = null;

        /// <summary>
        /// Any absent date component parses as 0. A node with none of the three date forms throws
        /// NotSupportedException.
        /// </summary>
        public override void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context)
        {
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
                DateTime = new WeekDateTime
                {
                    Year = int.Parse(context.weekDate().dateYear()?.GetText() ?? "0"),

                    Week = int.Parse(context.weekDate().dateWeek()?.GetText() ?? "0"),

                    Day = int.Parse(context.weekDate().weekDay()?.GetText() ?? "0"),
                };
            }
            else if (context.dayOfYearDate() != null)
            {
                DateTime = new OrdinalDateTime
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

                // The hour has no fallback, while an absent minute or second defaults to 0.
                DateTime.Hour = int.Parse(time.timeHour().GetText());
                DateTime.Minute = int.Parse(time.timeMinute()?.GetText() ?? "0");
                DateTime.Second = int.Parse(time.timeSecond()?.GetText() ?? "0");
            }
        }
    }
}
