using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using NormeTra.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// Represents a MSBuild task that brings a corrupted kb back to a consistent state. 
    /// </summary>
    public class CleanUpFromServerTask : NormeTraTask
    {
        /// <summary>
        /// Collects every object reported as imported while the task is registered for KB events;
        /// this list is what gets reported as fixed.
        /// </summary>
        List<KBObject> m_result = new List<KBObject>();

        /// <summary>
        /// Gets or sets a value indicating whether the KB Properties should be updated or not.
        /// </summary>
        /// <value>
        /// <see langword="True"/> if the KB Properties should be updated. <see langword="False"/> otherwise.
        /// </value>
        public bool UpdateKbProperties { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the time from which a repair should start.
        /// </summary>
        /// <remarks>
        /// It is safe to indicate a datetime before the specified stop date.
        /// The repair process analyzes everything from the date specified to the present time,
        /// checking for errors and fixing any corruption found.
        /// </remarks>
        /// <value>
        /// <see cref="System.DateTime"/> containing the date and time and date from when to start
        /// fixing changes on the local knowledge base. If not specified, it will retrieve 
        /// everything since the last time it was updated the last local change.
        /// </value>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Executes the task.
        /// </summary>
        /// <returns><see langword="true"/> if the knowlege base is refreshed successfully from 
        /// the NormeTra, <see langword="false"/> otherwise.</returns>
        public override bool Execute()
        {
            bool success = true;
            if (this.KB != null)
            {
                try
                {
                    this.InitializeTask();
                    CommonServices.Output.StartSection(Messages.CleanUp, Messages.CleanUp);
                    // Must be registered before changes are received so the AfterKBObjectImport
                    // handler below fills m_result; it is revoked in finally.
                    KB.Events.Participate(this);
                    KBVersion version;
                    // An empty VersionName repairs the trunk.
                    if (string.IsNullOrEmpty(this.VersionName))
                        version = KBVersion.GetTrunk(KB);
                    else
                        version = KBVersion.Get(KB, this.VersionName);

                    KBModel model = version.Model as KBModel;

                    ReceiveChangesData data = new ReceiveChangesData()
                    {
                        Model = model,
                        User = this.ServerUserName,
                        Password = this.ServerPassword,
                        AuthenticationToken = this.ServerToken,
                        KBProps = this.UpdateKbProperties,
                        KeepTryingOnTimeout = true
                    };
                    // The default DateTime means no date was given and is passed through
                    // unchanged; any other value is rebuilt as UTC to the whole second, dropping
                    // milliseconds, so 10:15:30.750 becomes 10:15:30 UTC.
                    if (FromDate == DateTime.MinValue)
                        data.LastUpdateDate = FromDate;
                    else
                        data.LastUpdateDate = new DateTime(FromDate.Year, FromDate.Month, FromDate.Day, FromDate.Hour, FromDate.Minute, FromDate.Second, DateTimeKind.Utc);
                    // Update applies the received changes locally; imports raised during it add to
                    // m_result.
                    success = BLServices.TeamDevClient.JustReceiveChanges(data).Update();
                    if (success)
                    {
                        // Only reported on success, since on failure the list may hold only some
                        // of the objects.
                        if (m_result.Count == 0)
                            CommonServices.Output.AddLine("No object needed to be fixed");
                        else
                        {
                            foreach (KBObject obj in m_result)
                                CommonServices.Output.AddLine(string.Format("{0} was fixed.", obj.GetFullName()));
                        }
                    }
                }
                catch (Exception e)
                {
                    success = false;
                    ShowException(e);
                }
                finally
                {
                    CommonServices.Output.EndSection(Messages.CleanUp, Messages.CleanUp, success);
                    OutputUnsubscribe();
                    // Revoked after the output is closed so later imports in the same KB no longer
                    // add to m_result.
                    KB.Events.Revoke(this);
                }
            }

            return success;
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterKBObjectImport")]
        public void KnowledgeManager_KBObjectImportFinish(object sender, KBObjectStatusArgs e)
        {
            m_result.Add(e.Object);
        }
    }
}
