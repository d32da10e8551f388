using System;
using System.CodeDom.Compiler;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace CycleParser {
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="ICycleParserListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class CycleParserBaseListener : ICycleParserListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.cycle"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCycle([NotNull] CycleParserParser.CycleContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.cycle"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCycle([NotNull] CycleParserParser.CycleContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.repetitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRepetitions([NotNull] CycleParserParser.RepetitionsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.repetitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRepetitions([NotNull] CycleParserParser.RepetitionsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.duration"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDuration([NotNull] CycleParserParser.DurationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.duration"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDuration([NotNull] CycleParserParser.DurationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationDateTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationDateTime([NotNull] CycleParserParser.DurationDateTimeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationDateTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationDateTime([NotNull] CycleParserParser.DurationDateTimeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationDate([NotNull] CycleParserParser.DurationDateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationDate([NotNull] CycleParserParser.DurationDateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationYear([NotNull] CycleParserParser.DurationYearContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationYear([NotNull] CycleParserParser.DurationYearContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationMonth"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationMonth([NotNull] CycleParserParser.DurationMonthContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationMonth"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationMonth([NotNull] CycleParserParser.DurationMonthContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationDay([NotNull] CycleParserParser.DurationDayContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationDay([NotNull] CycleParserParser.DurationDayContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationTime([NotNull] CycleParserParser.DurationTimeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationTime([NotNull] CycleParserParser.DurationTimeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationHour"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationHour([NotNull] CycleParserParser.DurationHourContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationHour"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationHour([NotNull] CycleParserParser.DurationHourContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationMinute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationMinute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationMinute([NotNull] CycleParserParser.DurationMinuteContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationSecond"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationSecond([NotNull] CycleParserParser.DurationSecondContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationSecond"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationSecond([NotNull] CycleParserParser.DurationSecondContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationWeek"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationWeek([NotNull] CycleParserParser.DurationWeekContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationWeek"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationWeek([NotNull] CycleParserParser.DurationWeekContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.durationUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDurationUnit([NotNull] CycleParserParser.DurationUnitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.durationUnit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDurationUnit([NotNull] CycleParserParser.DurationUnitContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dateTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDateTime([NotNull] CycleParserParser.DateTimeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dateTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDateTime([NotNull] CycleParserParser.DateTimeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.fullDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFullDate([NotNull] CycleParserParser.FullDateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.fullDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFullDate([NotNull] CycleParserParser.FullDateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dateYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDateYear([NotNull] CycleParserParser.DateYearContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dateYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDateYear([NotNull] CycleParserParser.DateYearContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dateMonth"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDateMonth([NotNull] CycleParserParser.DateMonthContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dateMonth"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDateMonth([NotNull] CycleParserParser.DateMonthContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dateDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDateDay([NotNull] CycleParserParser.DateDayContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dateDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDateDay([NotNull] CycleParserParser.DateDayContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.weekDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWeekDate([NotNull] CycleParserParser.WeekDateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.weekDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWeekDate([NotNull] CycleParserParser.WeekDateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dateWeek"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDateWeek([NotNull] CycleParserParser.DateWeekContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dateWeek"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDateWeek([NotNull] CycleParserParser.DateWeekContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.weekDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWeekDay([NotNull] CycleParserParser.WeekDayContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.weekDay"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWeekDay([NotNull] CycleParserParser.WeekDayContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dayOfYearDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDayOfYearDate([NotNull] CycleParserParser.DayOfYearDateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dayOfYearDate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDayOfYearDate([NotNull] CycleParserParser.DayOfYearDateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.dayOfYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDayOfYear([NotNull] CycleParserParser.DayOfYearContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.dayOfYear"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDayOfYear([NotNull] CycleParserParser.DayOfYearContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.time"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTime([NotNull] CycleParserParser.TimeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.time"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTime([NotNull] CycleParserParser.TimeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.partialTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPartialTime([NotNull] CycleParserParser.PartialTimeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.partialTime"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPartialTime([NotNull] CycleParserParser.PartialTimeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeHour"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeHour([NotNull] CycleParserParser.TimeHourContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeHour"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeHour([NotNull] CycleParserParser.TimeHourContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeMinute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeMinute([NotNull] CycleParserParser.TimeMinuteContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeMinute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeMinute([NotNull] CycleParserParser.TimeMinuteContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecond"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeSecond([NotNull] CycleParserParser.TimeSecondContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecond"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeSecond([NotNull] CycleParserParser.TimeSecondContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecfrac"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeSecfrac([NotNull] CycleParserParser.TimeSecfracContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecfrac"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeSecfrac([NotNull] CycleParserParser.TimeSecfracContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeSecfracNumber"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeSecfracNumber([NotNull] CycleParserParser.TimeSecfracNumberContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeSecfracNumber"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeSecfracNumber([NotNull] CycleParserParser.TimeSecfracNumberContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeOffset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeOffset([NotNull] CycleParserParser.TimeOffsetContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeOffset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeOffset([NotNull] CycleParserParser.TimeOffsetContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CycleParserParser.timeNumOffset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTimeNumOffset([NotNull] CycleParserParser.TimeNumOffsetContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CycleParserParser.timeNumOffset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTimeNumOffset([NotNull] CycleParserParser.TimeNumOffsetContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
} // namespace CycleParser
