/*
 * Routes the output, warnings and errors of commands run by BuildEventsService to the "Build" pane
 * of CommonServices.Output.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;

namespace Elderen.Packages.BuildEvents.Common
{
	class CMDLogger : IProcessLog
	{
		public void AddErrorLine(string value) => CommonServices.Output.AddErrorLine("Build", value);

		public void AddLine(string value) => CommonServices.Output.AddLine("Build", value);

		public void AddWarningLine(string value) => CommonServices.Output.AddWarningLine("Build", value);
	}
}
