using System;

namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// An entry of the server's activity log: who did which operation on which model of a knowledge
    /// base, when (written from its callers: 161's StatisticsManager makes and reads them, 228's
    /// ActivityInterop saves and loads them).
    /// </summary>
    public class ActivityLogEntry
    {
        public ActivityLogEntry(string kbAlias, int modelId, string operation, string user, Guid clientInstance, string additionalInfo, DateTime timestamp)
        {
            KBAlias = kbAlias;
            ModelId = modelId;
            Operation = operation;
            User = user;
            ClientInstance = clientInstance;
            AdditionalInfo = additionalInfo;
            Timestamp = timestamp;
        }

        public string KBAlias { get; private set; }
        public int ModelId { get; private set; }
        public string Operation { get; private set; }
        public string User { get; private set; }
        public Guid ClientInstance { get; private set; }
        public string AdditionalInfo { get; private set; }
        public DateTime Timestamp { get; private set; }
    }
}
