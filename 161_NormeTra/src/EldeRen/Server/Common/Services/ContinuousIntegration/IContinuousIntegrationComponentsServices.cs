using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// The components a continuous integration server builds with: installations, MSBuild, SQL
    /// instances and credentials.
    /// </summary>
    public interface IContinuousIntegrationComponentsServices
    {
        Result AddEldeRen(EldeRenInstallation elderen);
        Result EditEldeRen(string name, EldeRenInstallation elderen);
        Result RemoveEldeRen(EldeRenInstallation elderen);
        List<EldeRenInstallation> GetEldeRen(string url);
        EldeRenInstallation GetEldeRen(string url, string name);
        Result AddMSBuild(MSBuildInstallation msbuild);
        Result EditMSBuild(string name, MSBuildInstallation msbuild);
        Result RemoveMSBuild(MSBuildInstallation msbuild);
        List<MSBuildInstallation> GetMSBuilds(string url);
        MSBuildInstallation GetMSBuilds(string url, string name);
        Result AddSQLInstance(SQLInstance sqlinstance);
        Result EditSQLInstance(string name, SQLInstance sqlinstance);
        Result RemoveSQLInstance(SQLInstance sqlinstance);
        List<SQLInstance> GetSQLInstances(string url);
        SQLInstance GetSQLInstances(string url, string name);
        Result AddCredentials(UserCredentials credentials);
        Result EditCredentials(string id, UserCredentials credentials);
        Result RemoveCredentials(UserCredentials credentials);
        List<UserCredentials> GetCredentials(string url);
        UserCredentials GetCredentials(string url, string id);
    }
}
