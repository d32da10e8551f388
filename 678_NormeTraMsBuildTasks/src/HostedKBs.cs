/*
 * Lists the knowledge bases hosted on a team development server as an MSBuild task. Execute checks
 * service availability, subscribes to output and opens a section. It then queries the server with
 * the configured credentials and URL and writes each returned name as a line. The finally block
 * closes the section and unsubscribes whatever happens.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System.Collections.Generic;

namespace NormeTra.MsBuild.Tasks
{
    public class HostedKBs : NormeTraTask
    {
        string m_serverUri;

        [Required]
        public string ServerUri
        {
            get { return m_serverUri; }
            set { m_serverUri = value; }
        }

        public override bool Execute()
        {
            // Becomes true only after every step succeeds; there is no catch, so exceptions still
            // propagate.
            bool exec = false;
            try
            {
                base.CheckServiceAvailability();
                base.OutputSubscribe();
                CommonServices.Output.StartSection(Messages.HostedKBs, Messages.HostedKBs);
                TeamDevelopmentData data = new TeamDevelopmentData { User = ServerUserName, Password = ServerPassword, Url = m_serverUri };
                List<NewKBInfo> kbs = BLServices.TeamDevClient.HostedKBs(data);
                // A null result counts as no hosted KBs, and the task still succeeds.
                if (kbs != null)
                {
                    foreach (NewKBInfo kb in kbs)
                    {
                        CommonServices.Output.AddLine(kb.Name);
                    }
                }
                exec = true;
            }
            finally
            {
                // Also runs after an exception, reporting exec as false.
                CommonServices.Output.EndSection(Messages.HostedKBs, Messages.HostedKBs, exec);
                base.OutputUnsubscribe();
            }
            return exec;
        }
    }
}
