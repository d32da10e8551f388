/*
 * Loads the given MSBuild project file into a new engine rooted at the application's startup path,
 * then builds its default targets.
 */
using System.Xml.Serialization;
using Microsoft.Build.BuildEngine;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI;


namespace Jalnora.Core.UI.Script
{
    public class ScriptManager
    {
        public static void RunScript(string file)
        {
        	Engine msbuildEngine = new Engine(PathHelper.StartupPath);
            Project project = msbuildEngine.CreateNewProject();
            project.Load(file);
            project.Build();
        }
    }
}
