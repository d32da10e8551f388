/*
 * Table storage entity for one log record, keyed by PartitionKey and RowKey. FromLoggingEvent
 * builds it through the parameterless constructor, so rows from one role instance share a
 * partition and carry the event's level and rendered message.
 */
using log4net.Core;
using Microsoft.WindowsAzure.ServiceRuntime;
using System;
using System.Data.Services.Common;

namespace Jalnora.Windows.Azure.Util.Data
{
    [DataServiceKey(new string[] { "PartitionKey", "RowKey" })]
    public class DataEvent
    {
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public string Level { get; set; }
        public string Message { get; set; }

        public DataEvent(string partitionKey, string rowKey)
        {
            PartitionKey = partitionKey;
            RowKey = rowKey;
        }

        public DataEvent()
        {
            PartitionKey = RoleEnvironment.CurrentRoleInstance.Id;
            // The round-trip "o" format makes the row key a fixed-layout timestamp string, so rows
            // within a partition sort by local clock time.
            RowKey = DateTime.Now.ToString("o");
        }

        public static DataEvent FromLoggingEvent(LoggingEvent loggingEvent)
        {
            return new DataEvent() { Level = loggingEvent.Level.DisplayName, Message = loggingEvent.RenderedMessage };
        }
    }
}
