using System;
using System.Linq;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// MSBuild task that disconnects a knowledge base connected to NormeTra.
    /// </summary>
    public class DisconnectKBFromServer : NormeTraTask
    {
        /// <summary>
        /// Executes the task.
        /// </summary>
        /// <returns><see langword="true"/> if the knowledge base was successfully disconnected
        /// from NormeTra, <see langword="false"/> otherwise.</returns>
        public override bool Execute()
        {
            // Unlike the sibling tasks there is no KB null check, so a missing KB reaches
            // DisconnectKB and any exception is shown with a false result.
            bool success = false;
            try
            {
                InitializeTask();
                CommonServices.Output.StartSection(Resources.Messages.Disconnect, Resources.Messages.Disconnect);
                BLServices.TeamDevClient.DisconnectKB(this.KB);
                success = true;
            }
            catch (Exception e)
            {
                ShowException(e);
            }
            finally
            {
                CommonServices.Output.EndSection(Resources.Messages.Disconnect, Resources.Messages.Disconnect, success);
                OutputUnsubscribe();
            }
            return success;
        }
    }
}
