namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// How many operations of the activity log a knowledge base had (written from its callers: 228's
    /// ActivityInterop makes them, 161's StatisticsManager ranks the knowledge bases with them).
    /// </summary>
    public class DataAgregator
    {
        public DataAgregator(string kbAlias, int count)
        {
            KBAlias = kbAlias;
            Count = count;
        }

        public string KBAlias { get; private set; }
        public int Count { get; private set; }
    }
}
