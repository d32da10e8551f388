/*
 * Run service whose reorganization only writes an explanatory section to the output and reports
 * success; every other behaviour is inherited from RunBase.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    public class RunObjectiveC: RunBase
    {

		public RunObjectiveC(GxGenerator environment)
			: base(environment)
		{
		}

        public override bool Reorganize(KBModel model, ReorganizeOptions options)
        {
			// Closing the section with true means a skipped reorganization counts as success for
			// callers.
			CommonServices.Output.StartSection("Reorganization", Messages.Reorganization);
			CommonServices.Output.AddLine(Jalnora.Packages.CalroRa.Resources.Messages.ReorganizationNotExecutedForiOS);
			CommonServices.Output.EndSection("Reorganization", Messages.Reorganization, true);

			return true;
        }

    }
}
