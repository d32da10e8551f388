// Stand-in for Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton (Infragistics4.Win.UltraWinSchedule.dll): a
// button of a date combo's drop-down that picks a date (by default today's).
namespace Infragistics.Win.UltraWinSchedule
{
    public static class CalendarCombo
    {
        public class DateButton
        {
        }
    }
}
