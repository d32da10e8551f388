/*
 * Seven weekday names, Monday first, with implicit values 0 to 6.
 */
using Elderen.Iso8601.Definitions;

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
    }
}
