/*
 * Names the seven days of the week, starting with Monday, with default values 0 to 6.
 */
namespace Elderen.Iso8601.Definitions
{
    public enum WeekDay
    {
        MON,
        TUE,
        WED,
        THU,
        FRI,
        SAT,
        SUN
    };
}
