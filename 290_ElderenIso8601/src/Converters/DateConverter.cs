/*
 * Converts between System.DateTime and the ISO 8601 types, and parses ISO 8601 strings. Each
 * string method runs the same lexer and parser from a different start rule: cycle, duration or
 * date-time. A matching listener is walked over the tree to build the result. The result is then
 * checked with IsValid, and InvalidCastException is thrown if that check fails.
 */
using Antlr4.Runtime;

using CycleParser;

using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;

using System;
using System.Globalization;

namespace Elderen.Iso8601.Converters
{
    public static class DateConverter
    {
        /// <summary>
        /// Local and unspecified values are shifted to UTC first; ToUniversalTime treats
        /// Unspecified as local time. Milliseconds are dropped.
        /// </summary>
        public static ISO8601DateTime ToISO8601DateTime(DateTime dateTime)
        {
            dateTime = dateTime.ToUniversalTime();
            return new CalendarDateTime
            {
                Year = dateTime.Year,
                Month = dateTime.Month,
                Day = dateTime.Day,
                Hour = dateTime.Hour,
                Minute = dateTime.Minute,
                Second = dateTime.Second,
            };
        }

        /// <summary>
        /// The result always has DateTimeKind.Utc and is built on the invariant culture's calendar.
        /// </summary>
        public static DateTime ToSystemDateTime(ISO8601DateTime dt)
        {
            if (dt is CalendarDateTime)
            {
                var calendarDateTime = (CalendarDateTime)dt;
                return new(calendarDateTime.Year, calendarDateTime.Month, calendarDateTime.Day,
                    calendarDateTime.Hour, calendarDateTime.Minute, calendarDateTime.Second, 0,
                    CultureInfo.InvariantCulture.Calendar, DateTimeKind.Utc);
            }

            if (dt is OrdinalDateTime)
            {
                var ordinalDateTime = (OrdinalDateTime)dt;
                // Day and month are computed separately from the ordinal day, and the year is kept
                // unchanged.
                int day = ISO8601Calculator.CalendarDayFromOrdinalDate(ordinalDateTime);
                int month = ISO8601Calculator.CalendarMonthFromOrdinalTime(ordinalDateTime);
                return new(ordinalDateTime.Year, month, day, 
                    ordinalDateTime.Hour, ordinalDateTime.Minute, ordinalDateTime.Second, 0,
                    CultureInfo.InvariantCulture.Calendar, DateTimeKind.Utc);
            }

            // Any type that is neither calendar nor ordinal is cast to WeekDateTime, so other
            // subtypes throw InvalidCastException. The week date is converted to a calendar date,
            // and the recursive call then takes the first branch.
            var weekDateTime = (WeekDateTime)dt;
            return ToSystemDateTime(ISO8601Calculator.CalendarDateFromWeekDate(weekDateTime));
        }

        public static ISO8601Cycle ToCycle(string cycle)
        {
            var listener = new CycleParserListener();
            var inputStream = new AntlrInputStream(cycle);
            var lexer = new CycleParserLexer(inputStream);
            var commonTokenStream = new CommonTokenStream(lexer);
            var parser = new CycleParserParser(commonTokenStream);
            parser.BuildParseTree = true;
            // Removing the error listeners stops syntax errors from being reported to the console.
            // Parsing continues with whatever tree the parser recovers.
            parser.RemoveErrorListeners();
            // The shared default walker calls the listener's Enter and Exit methods in tree order,
            // which fills listener.Cycle.
            var walker = Antlr4.Runtime.Tree.ParseTreeWalker.Default;
            walker.Walk(listener, parser.cycle());

            if (!listener.Cycle.IsValid())
            {
                throw new InvalidCastException();
            }

            return listener.Cycle;
        }

        public static ISO8601Duration ToDuration(string duration)
        {
            var listener = new DurationListener();
            var inputStream = new AntlrInputStream(duration);
            var lexer = new CycleParserLexer(inputStream);
            var commonTokenStream = new CommonTokenStream(lexer);
            var parser = new CycleParserParser(commonTokenStream);
            parser.BuildParseTree = true;
            parser.RemoveErrorListeners();
            var walker = Antlr4.Runtime.Tree.ParseTreeWalker.Default;
            walker.Walk(listener, parser.duration());

            if (!listener.Duration.IsValid())
            {
                throw new InvalidCastException();
            }

            return listener.Duration;
        }

        public static ISO8601DateTime ToISO8601DateTime(string date)
        {
            var listener = new DateTimeListener();
            var inputStream = new AntlrInputStream(date);
            var lexer = new CycleParserLexer(inputStream);
            var commonTokenStream = new CommonTokenStream(lexer);
            var parser = new CycleParserParser(commonTokenStream);
            parser.BuildParseTree = true;
            parser.RemoveErrorListeners();
            var walker = Antlr4.Runtime.Tree.ParseTreeWalker.Default;
            walker.Walk(listener, parser.dateTime());

            if (!listener.DateTime.IsValid())
            {
                throw new InvalidCastException();
            }

            return listener.DateTime;
        }
    }
}
