// Stand-in for the ANTLR-generated parser of 239_CycleParser's ISO 8601 grammar (CycleParser.g4), which is not
// in the tree, nor is the grammar to generate it from. The context classes are those 239's listener names;
// each offers the child accessors 290's listeners call, which read the parse tree only through the runtime's
// ParserRuleContext (GetRuleContext, GetText). The entry rules, which would parse, fail saying so.
using System;
using Antlr4.Runtime;

namespace CycleParser
{
	public class CycleParserParser : Parser
	{
		public CycleParserParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "CycleParser.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public CycleContext cycle()
		{
			throw new NotSupportedException("The ISO 8601 grammar's generated parser (CycleParser) is not in this build");
		}

		public DurationContext duration()
		{
			throw new NotSupportedException("The ISO 8601 grammar's generated parser (CycleParser) is not in this build");
		}

		public DateTimeContext dateTime()
		{
			throw new NotSupportedException("The ISO 8601 grammar's generated parser (CycleParser) is not in this build");
		}

		/// <summary>
		/// The child accessors of the grammar's rules, shared by every context of this stand-in.
		/// </summary>
		public abstract class CycleParserRuleContext : ParserRuleContext
		{
			protected CycleParserRuleContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
			public CycleContext cycle() { return GetRuleContext<CycleContext>(0); }
			public DateDayContext dateDay() { return GetRuleContext<DateDayContext>(0); }
			public DateMonthContext dateMonth() { return GetRuleContext<DateMonthContext>(0); }
			public DateTimeContext dateTime() { return GetRuleContext<DateTimeContext>(0); }
			public DateWeekContext dateWeek() { return GetRuleContext<DateWeekContext>(0); }
			public DateYearContext dateYear() { return GetRuleContext<DateYearContext>(0); }
			public DayOfYearContext dayOfYear() { return GetRuleContext<DayOfYearContext>(0); }
			public DayOfYearDateContext dayOfYearDate() { return GetRuleContext<DayOfYearDateContext>(0); }
			public DurationContext duration() { return GetRuleContext<DurationContext>(0); }
			public DurationDateContext durationDate() { return GetRuleContext<DurationDateContext>(0); }
			public DurationDateTimeContext durationDateTime() { return GetRuleContext<DurationDateTimeContext>(0); }
			public DurationDayContext durationDay() { return GetRuleContext<DurationDayContext>(0); }
			public DurationHourContext durationHour() { return GetRuleContext<DurationHourContext>(0); }
			public DurationMinuteContext durationMinute() { return GetRuleContext<DurationMinuteContext>(0); }
			public DurationMonthContext durationMonth() { return GetRuleContext<DurationMonthContext>(0); }
			public DurationSecondContext durationSecond() { return GetRuleContext<DurationSecondContext>(0); }
			public DurationTimeContext durationTime() { return GetRuleContext<DurationTimeContext>(0); }
			public DurationUnitContext durationUnit() { return GetRuleContext<DurationUnitContext>(0); }
			public DurationWeekContext durationWeek() { return GetRuleContext<DurationWeekContext>(0); }
			public DurationYearContext durationYear() { return GetRuleContext<DurationYearContext>(0); }
			public FullDateContext fullDate() { return GetRuleContext<FullDateContext>(0); }
			public PartialTimeContext partialTime() { return GetRuleContext<PartialTimeContext>(0); }
			public RepetitionsContext repetitions() { return GetRuleContext<RepetitionsContext>(0); }
			public TimeContext time() { return GetRuleContext<TimeContext>(0); }
			public TimeHourContext timeHour() { return GetRuleContext<TimeHourContext>(0); }
			public TimeMinuteContext timeMinute() { return GetRuleContext<TimeMinuteContext>(0); }
			public TimeNumOffsetContext timeNumOffset() { return GetRuleContext<TimeNumOffsetContext>(0); }
			public TimeOffsetContext timeOffset() { return GetRuleContext<TimeOffsetContext>(0); }
			public TimeSecfracContext timeSecfrac() { return GetRuleContext<TimeSecfracContext>(0); }
			public TimeSecfracNumberContext timeSecfracNumber() { return GetRuleContext<TimeSecfracNumberContext>(0); }
			public TimeSecondContext timeSecond() { return GetRuleContext<TimeSecondContext>(0); }
			public WeekDateContext weekDate() { return GetRuleContext<WeekDateContext>(0); }
			public WeekDayContext weekDay() { return GetRuleContext<WeekDayContext>(0); }
		}

		public class CycleContext : CycleParserRuleContext
		{
			public CycleContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DateDayContext : CycleParserRuleContext
		{
			public DateDayContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DateMonthContext : CycleParserRuleContext
		{
			public DateMonthContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DateTimeContext : CycleParserRuleContext
		{
			public DateTimeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DateWeekContext : CycleParserRuleContext
		{
			public DateWeekContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DateYearContext : CycleParserRuleContext
		{
			public DateYearContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DayOfYearContext : CycleParserRuleContext
		{
			public DayOfYearContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DayOfYearDateContext : CycleParserRuleContext
		{
			public DayOfYearDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationContext : CycleParserRuleContext
		{
			public DurationContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationDateContext : CycleParserRuleContext
		{
			public DurationDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationDateTimeContext : CycleParserRuleContext
		{
			public DurationDateTimeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationDayContext : CycleParserRuleContext
		{
			public DurationDayContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationHourContext : CycleParserRuleContext
		{
			public DurationHourContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationMinuteContext : CycleParserRuleContext
		{
			public DurationMinuteContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationMonthContext : CycleParserRuleContext
		{
			public DurationMonthContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationSecondContext : CycleParserRuleContext
		{
			public DurationSecondContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationTimeContext : CycleParserRuleContext
		{
			public DurationTimeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationUnitContext : CycleParserRuleContext
		{
			public DurationUnitContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationWeekContext : CycleParserRuleContext
		{
			public DurationWeekContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class DurationYearContext : CycleParserRuleContext
		{
			public DurationYearContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class FullDateContext : CycleParserRuleContext
		{
			public FullDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class PartialTimeContext : CycleParserRuleContext
		{
			public PartialTimeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class RepetitionsContext : CycleParserRuleContext
		{
			public RepetitionsContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeContext : CycleParserRuleContext
		{
			public TimeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeHourContext : CycleParserRuleContext
		{
			public TimeHourContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeMinuteContext : CycleParserRuleContext
		{
			public TimeMinuteContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeNumOffsetContext : CycleParserRuleContext
		{
			public TimeNumOffsetContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeOffsetContext : CycleParserRuleContext
		{
			public TimeOffsetContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeSecfracContext : CycleParserRuleContext
		{
			public TimeSecfracContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeSecfracNumberContext : CycleParserRuleContext
		{
			public TimeSecfracNumberContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class TimeSecondContext : CycleParserRuleContext
		{
			public TimeSecondContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class WeekDateContext : CycleParserRuleContext
		{
			public WeekDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class WeekDayContext : CycleParserRuleContext
		{
			public WeekDayContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}
	}
}
