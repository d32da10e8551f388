/*
 * An MSBuild task with a start time and an output file path as settable properties, each kept in
 * its own backing field; Execute reports success by returning true.
 */
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
    public class GetUpdateTask : JalnoraTask
    {
        DateTime m_FromTime;
        string m_ExportFile;

        public DateTime FromTime
        {
            get { return m_FromTime; }
            set { m_FromTime = value; }
        }

        public string OutputFile
        {
            get { return m_ExportFile; }
            set { m_ExportFile = value; }
        }

        public override bool Execute()
        {
            return true;
        }
    }
}
