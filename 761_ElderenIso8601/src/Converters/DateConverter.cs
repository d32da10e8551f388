/*
 * Converts between System.DateTime and the ISO 8601 types, and parses cycle, duration and
 * date-time strings. Each string method follows the same steps: build the lexer, token stream and
 * parser, parse from one grammar rule, and walk the tree with the matching listener. Afterwards it
 * checks IsValid on the result and throws InvalidCastException when the result is not valid.
 */
using System;
using System.Globalization;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using CycleParser;
using Elderen.Iso8601.Comparers;
using Elderen.Iso8601.Definitions;
using Elderen.Iso8601.Validation;

namespace Elderen.Iso8601.Converters
{
    public static class DateConverter
    {
        public static ISO8601DateTime ToISO8601DateTime(DateTime dateTime)
        {
            // The value is converted to UTC first, so the fields copied below are UTC fields. A
            // Local or Unspecified value is shifted by the local offset. Milliseconds are dropped.
            dateTime = dateTime.ToUniversalTime();
            return new CalendarDateTime()
            {
                Year = dateTime.Year,
                Month = dateTime.Month,
                Day = dateTime.Day,
                Hour = dateTime.Hour,
                Minute = dateTime.Minute,
                Second = dateTime.Second
            };
        }

        public static DateTime ToSystemDateTime(ISO8601DateTime dt)
        {
            if (dt is CalendarDateTime)
            {
                CalendarDateTime calendar = dt as CalendarDateTime;
                // The Gregorian calendar of the invariant culture is used and the result is marked
                // as UTC. The DateTime constructor throws if a field is out of range, such as day
                // 31 in April.
                return new DateTime(calendar.Year, calendar.Month, calendar.Day, calendar.Hour, calendar.Minute, calendar.Second, 0, CultureInfo.InvariantCulture.Calendar, DateTimeKind.Utc);
            }
            else if (dt is OrdinalDateTime)
            {
                OrdinalDateTime ordinal = dt as OrdinalDateTime;
                // An ordinal date holds only a year and a day of the year, so the month and day of
                // the month are derived from it before the value is built.
                int day = ISO8601Calculator.CalendarDayFromOrdinalDate(ordinal);
                int month = ISO8601Calculator.CalendarMonthFromOrdinalTime(ordinal);
                return new DateTime(ordinal.Year, month, day, ordinal.Hour, ordinal.Minute, ordinal.Second, 0, CultureInfo.InvariantCulture.Calendar, DateTimeKind.Utc);
            }
            else
            {
                // Any other type is treated as a week date. It is converted to a calendar date and
                // passed back into this method, where the first branch handles it.
                return ToSystemDateTime(ISO8601Calculator.CalendarDateFromWeekDate(dt as WeekDateTime));
            }
        }

        public static ISO8601Cycle ToCycle(string cycle)
        {
            CycleParserListener listener = new CycleParserListener();
            CycleParserParser parser = new CycleParserParser(new CommonTokenStream(new CycleParserLexer(new AntlrInputStream(cycle))));
            parser.BuildParseTree = true;
            // With the error listeners removed, syntax errors are not reported to the console, and
            // the parser still returns a tree.
            parser.RemoveErrorListeners();
            // Parsing starts at the cycle rule, so the root node triggers EnterCycle and ExitCycle
            // in the listener.
            var tree = parser.cycle();
            ParseTreeWalker.Default.Walk(listener, tree);
            if (!listener.Cycle.IsValid())
                throw new InvalidCastException();
            return listener.Cycle;
        }

        public static ISO8601Duration ToDuration(string duration)
        {
            DurationListener listener = new DurationListener();
            CycleParserParser parser = new CycleParserParser(new CommonTokenStream(new CycleParserLexer(new AntlrInputStream(duration))));
            parser.BuildParseTree = true;
            parser.RemoveErrorListeners();
            var tree = parser.duration();
            ParseTreeWalker.Default.Walk(listener, tree);
            if (!listener.Duration.IsValid())
                throw new InvalidCastException();
            return listener.Duration;
        }

        public static ISO8601DateTime ToISO8601DateTime(string date)
        {
            DateTimeListener listener = new DateTimeListener();
            CycleParserParser parser = new CycleParserParser(new CommonTokenStream(new CycleParserLexer(new AntlrInputStream(date))));
            parser.BuildParseTree = true;
            parser.RemoveErrorListeners();
            var tree = parser.dateTime();
            ParseTreeWalker.Default.Walk(listener, tree);
            if (!listener.DateTime.IsValid())
                throw new InvalidCastException();
            return listener.DateTime;
        }
    }
}
