using System;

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
    }
}
