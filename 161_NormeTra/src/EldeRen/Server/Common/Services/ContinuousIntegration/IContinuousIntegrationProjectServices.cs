using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// A provider's projects (jobs): their settings, builds, outputs and links.
    /// </summary>
    public interface IContinuousIntegrationProjectServices
    {
        Result EditProject(Project project);
        Result RemoveProject(string key);
        Project GetProject(string key);
        string GetExternalLinkActivity(string key);
        string GetExternalLinkBuild(string key, string build);
        Project UpdateStatus(Project project);
        List<Project> GetProjects(string provider, string filter);
        List<Project> GetProjectsByFriendlyName(string friendlyname);
        List<Project> GetProjectsByKBVersion(string provider, string filter, out Result result, string knowledgebase = "", string version = "");
        List<Build> GetBuildsProject(string key, out Result result);
        List<GXRevision> GetBuildInfoProject(string key, string build, out Result result);
        string GetOutputProjectBuild(string key, string build, out Result result);
        Result ForceBuildProject(string key, string rebuild, string runtests);
        Result CancelBuildProject(string key);
    }
}
