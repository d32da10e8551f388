using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;
#pragma warning disable 1591
#pragma warning disable 419

namespace CycleParser {
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
	[System.CLSCompliant(false)]
	public interface ICycleParserListener : Antlr4.Runtime.Tree.IParseTreeListener {
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.cycle"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterCycle([NotNull] CycleParserParser.CycleContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.cycle"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitCycle([NotNull] CycleParserParser.CycleContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.repetitions"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterRepetitions([NotNull] CycleParserParser.RepetitionsContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.repetitions"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitRepetitions([NotNull] CycleParserParser.RepetitionsContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.duration"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDuration([NotNull] CycleParserParser.DurationContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.duration"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDuration([NotNull] CycleParserParser.DurationContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationDateTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationDateTime([NotNull] CycleParserParser.DurationDateTimeContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationDateTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationDateTime([NotNull] CycleParserParser.DurationDateTimeContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationDate([NotNull] CycleParserParser.DurationDateContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationDate([NotNull] CycleParserParser.DurationDateContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationYear([NotNull] CycleParserParser.DurationYearContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationMonth"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationMonth"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationMonth([NotNull] CycleParserParser.DurationMonthContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationDay([NotNull] CycleParserParser.DurationDayContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationDay([NotNull] CycleParserParser.DurationDayContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationTime([NotNull] CycleParserParser.DurationTimeContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationTime([NotNull] CycleParserParser.DurationTimeContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationHour"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationHour([NotNull] CycleParserParser.DurationHourContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationHour"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationHour([NotNull] CycleParserParser.DurationHourContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationMinute"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationMinute"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationSecond"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationSecond([NotNull] CycleParserParser.DurationSecondContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationSecond"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationSecond([NotNull] CycleParserParser.DurationSecondContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationWeek"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationWeek([NotNull] CycleParserParser.DurationWeekContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationWeek"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationWeek([NotNull] CycleParserParser.DurationWeekContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.durationUnit"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDurationUnit([NotNull] CycleParserParser.DurationUnitContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.durationUnit"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDurationUnit([NotNull] CycleParserParser.DurationUnitContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dateTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dateTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDateTime([NotNull] CycleParserParser.DateTimeContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.fullDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterFullDate([NotNull] CycleParserParser.FullDateContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.fullDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitFullDate([NotNull] CycleParserParser.FullDateContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dateYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDateYear([NotNull] CycleParserParser.DateYearContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dateYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDateYear([NotNull] CycleParserParser.DateYearContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dateMonth"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDateMonth([NotNull] CycleParserParser.DateMonthContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dateMonth"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDateMonth([NotNull] CycleParserParser.DateMonthContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dateDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDateDay([NotNull] CycleParserParser.DateDayContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dateDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDateDay([NotNull] CycleParserParser.DateDayContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.weekDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterWeekDate([NotNull] CycleParserParser.WeekDateContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.weekDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitWeekDate([NotNull] CycleParserParser.WeekDateContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dateWeek"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDateWeek([NotNull] CycleParserParser.DateWeekContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dateWeek"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDateWeek([NotNull] CycleParserParser.DateWeekContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.weekDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterWeekDay([NotNull] CycleParserParser.WeekDayContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.weekDay"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitWeekDay([NotNull] CycleParserParser.WeekDayContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dayOfYearDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDayOfYearDate([NotNull] CycleParserParser.DayOfYearDateContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dayOfYearDate"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDayOfYearDate([NotNull] CycleParserParser.DayOfYearDateContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.dayOfYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterDayOfYear([NotNull] CycleParserParser.DayOfYearContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.dayOfYear"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitDayOfYear([NotNull] CycleParserParser.DayOfYearContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.time"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTime([NotNull] CycleParserParser.TimeContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.time"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTime([NotNull] CycleParserParser.TimeContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.partialTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterPartialTime([NotNull] CycleParserParser.PartialTimeContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.partialTime"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitPartialTime([NotNull] CycleParserParser.PartialTimeContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeHour"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeHour([NotNull] CycleParserParser.TimeHourContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeHour"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeHour([NotNull] CycleParserParser.TimeHourContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeMinute"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeMinute([NotNull] CycleParserParser.TimeMinuteContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeMinute"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeMinute([NotNull] CycleParserParser.TimeMinuteContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecond"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeSecond([NotNull] CycleParserParser.TimeSecondContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecond"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeSecond([NotNull] CycleParserParser.TimeSecondContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecfrac"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeSecfrac([NotNull] CycleParserParser.TimeSecfracContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecfrac"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeSecfrac([NotNull] CycleParserParser.TimeSecfracContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecfracNumber"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeSecfracNumber([NotNull] CycleParserParser.TimeSecfracNumberContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecfracNumber"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeSecfracNumber([NotNull] CycleParserParser.TimeSecfracNumberContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeOffset"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeOffset([NotNull] CycleParserParser.TimeOffsetContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeOffset"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeOffset([NotNull] CycleParserParser.TimeOffsetContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="CycleParserParser.timeNumOffset"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTimeNumOffset([NotNull] CycleParserParser.TimeNumOffsetContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="CycleParserParser.timeNumOffset"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTimeNumOffset([NotNull] CycleParserParser.TimeNumOffsetContext context);
	}
} // namespace CycleParser
