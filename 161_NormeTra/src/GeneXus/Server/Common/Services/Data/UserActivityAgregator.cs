namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// A user's commits, updates and checkouts in the activity log (written from its callers: 228's
    /// ActivityInterop makes them, 161's StatisticsManager reads them).
    /// </summary>
    public class UserActivityAgregator
    {
        public UserActivityAgregator(string userName, int commits, int updates, int checkouts)
        {
            UserName = userName;
            Commits = commits;
            Updates = updates;
            Checkouts = checkouts;
        }

        public string UserName { get; private set; }
        public int Commits { get; private set; }
        public int Updates { get; private set; }
        public int Checkouts { get; private set; }
    }
}
