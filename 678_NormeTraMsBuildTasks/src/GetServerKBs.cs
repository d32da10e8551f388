/*
 * Asks the team development server at ServerUri for its hosted knowledge bases and returns them as
 * MSBuild items. Each KB becomes one item named after the KB, with its publish date and publisher
 * as metadata, and credentials come from the inherited user name, password and token properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace NormeTra.MsBuild.Tasks
{
	public class GetServerKBs : NormeTraTask
	{
		[Required]
        public string ServerUri { get; set; }
        [Output]
        public ITaskItem[] ServerKBs { get; set; }
        public override bool Execute()
		{
			// Becomes true only after the server call and the conversion finish, so an exception
			// closes the section as failed; exceptions are not caught here and reach MSBuild.
			bool executeOk = false;

            try
            {
                InitializeTask();
				CommonServices.Output.StartSection(Messages.HostedKBs, Messages.HostedKBs);
				TeamDevelopmentData teamData = new TeamDevelopmentData
                {
                    User = ServerUserName,
                    Password = ServerPassword,
                    AuthenticationToken = ServerToken,
                    Url = ServerUri
                };

                List<NewKBInfo> kbs = BLServices.TeamDevClient.HostedKBs(teamData);
                // A null list leaves ServerKBs unset while the task still reports success.
                if (kbs != null)
                {
                    List<ITaskItem> kbItems = new List<ITaskItem>(kbs.Count);
                    foreach (NewKBInfo kbInfo in kbs)
                    {
						kbItems.Add(CreateKbItem(kbInfo));
                    }
                    ServerKBs = kbItems.ToArray();
                }
				executeOk = true;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.HostedKBs, Messages.HostedKBs, executeOk);
				OutputUnsubscribe();
			}
			
			return executeOk;
        }

        private ITaskItem CreateKbItem(NewKBInfo kbInfo)
        {
            TaskItem newItem = new TaskItem(kbInfo.Name);
            // The time of day is dropped, and the short date uses the invariant culture's
            // month/day/year pattern, so the value does not depend on the build machine's locale.
            newItem.SetMetadata("PublishDate", kbInfo.PublishDate.Date.ToString("d", CultureInfo.InvariantCulture));
            newItem.SetMetadata("PublishUser", kbInfo.PublishUser);
            return newItem;
        }
    }
}
