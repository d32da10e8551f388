/*
 * Task that performs no action: ExecuteOperation returns true at once, so running it ends with
 * exit code 0.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using NormeTra.StorageMigrator.Util;
using System.Data.SqlClient;
using UtilityHelper.Common;

namespace NormeTra.StorageMigrator.Tasks
{
    class FixHostedKBsTask : ValsaviaTask
    {
        public FixHostedKBsTask(OutputWriter writer) : base(writer) { }

        public override bool ExecuteOperation()
        {
            return true;
        }
    }
}
