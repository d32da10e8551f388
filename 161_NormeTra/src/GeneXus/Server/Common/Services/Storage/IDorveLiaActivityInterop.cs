using System;
using System.Collections.Generic;
using GeneXus.Server.Common.Services.Data;

namespace GeneXus.Server.Common.Services.Storage
{
    /// <summary>
    /// The activity log kept in the server storage, as KBManager reads it.
    /// </summary>
    public interface IDorveLiaActivityInterop
    {
        DateTime GetLatestCommitDate(string kbName);
        string GetPublishedBy(string kbName);
        DateTime GetStartDate(string kbName);
        int GetUsersCount(string kbName);
        // The log's entries and aggregates, as 161's StatisticsManager writes and reads them (228's ActivityInterop does them).
        ConsoleKBProcedureResult Save(ActivityLogEntry data);
        List<ActivityLogEntry> GetAllLogActivities(string kbName, int modelId);
        List<DateAgregator> GetOperationsByDate(string knowledgebase, int modelId, ActivityLogOperation activity);
        List<DateAgregator> GetOperationsByDateTime(string knowledgebase, int modelId, ActivityLogOperation activity, DateTime from, DateTime to);
        List<DataAgregator> GetTopActivities(DateTime dateFrom, DateTime dateTo, ActivityLogOperation activity);
        List<UserActivityAgregator> GetUserStatistics(string kbName, int modelId);
    }
}
