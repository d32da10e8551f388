/*
 * Provides a minimal MSBuild IBuildEngine so tasks can run outside MSBuild: every logged event,
 * whatever its kind, is written to the console as its message text only. Task-node location
 * queries return zero or an empty string, and any request to build another project throws.
 */
using Elderen.MsBuild.Tasks;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using System;
using System.Collections;

namespace Elderen.MsBuild.Daemon
{
    class BuildEngine : IBuildEngine
    {
        public BuildEngine()
        {
            
        }

        #region IBuildEngine Members

        /// <summary>
        /// Any task run with this engine that tries to build a nested project gets a
        /// NotImplementedException.
        /// </summary>
        public bool BuildProjectFile(string projectFileName, string[] targetNames, IDictionary globalProperties, IDictionary targetOutputs)
        {
            throw new NotImplementedException();
        }

        public int ColumnNumberOfTaskNode
        {
            get { return 0; }
        }

        public bool ContinueOnError
        {
            get { return false; }
        }

        public int LineNumberOfTaskNode
        {
            get { return 0; }
        }

        public void LogCustomEvent(CustomBuildEventArgs e)
        {
            Console.WriteLine(String.Format("{0}", e.Message));
        }

        /// <summary>
        /// Errors and warnings get no prefix, file or code, so on the console they look the same as
        /// plain messages.
        /// </summary>
        public void LogErrorEvent(BuildErrorEventArgs e)
        {
            Console.WriteLine(String.Format("{0}", e.Message));
        }

        public void LogMessageEvent(BuildMessageEventArgs e)
        {
            Console.WriteLine(String.Format("{0}", e.Message));
        }

        public void LogWarningEvent(BuildWarningEventArgs e)
        {
            Console.WriteLine(String.Format("{0}", e.Message));
        }

        public string ProjectFileOfTaskNode
        {
            get { return ""; }
        }

        #endregion
    }
}
