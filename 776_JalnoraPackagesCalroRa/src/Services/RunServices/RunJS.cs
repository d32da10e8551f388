/*
 * Run service whose Reorganize and Compile do no work: both report success without running
 * anything, and everything else comes from RunBase.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using System.Web.UI;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Commands;
using System.Web.UI.HtmlControls;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunJS : RunBase
	{

		public RunJS(GxGenerator environment)
			: base(environment)
		{
		}

		public override bool Reorganize(KBModel model, ReorganizeOptions options)
		{
			// The reorganization section is still opened and closed so the output carries the
			// explanatory message. Closing it with true marks the step as successful.
			CommonServices.Output.StartSection("Reorganization", Messages.Reorganization);
			CommonServices.Output.AddLine(Jalnora.Packages.CalroRa.Resources.Messages.ReorganizationNotExecutedForJS);
			CommonServices.Output.EndSection("Reorganization", Messages.Reorganization, true);

			return true;
		}

		public override bool Compile(KBModel model, EntityKey objKey, bool rebuild)
		{
			return true;
		}
	}
}
