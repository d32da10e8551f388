namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// How many operations of the activity log fell on a moment (written from its callers: 228's
    /// ActivityInterop makes them from the storage's aggregates, 161's StatisticsManager reads them).
    /// </summary>
    public class DateAgregator
    {
        public DateAgregator(int year, int month, int day, int hour, int minutes, int seconds, int count)
        {
            Year = year;
            Month = month;
            Day = day;
            Hour = hour;
            Minutes = minutes;
            Seconds = seconds;
            Count = count;
        }

        public int Year { get; private set; }
        public int Month { get; private set; }
        public int Day { get; private set; }
        public int Hour { get; private set; }
        public int Minutes { get; private set; }
        public int Seconds { get; private set; }
        public int Count { get; private set; }
    }
}
