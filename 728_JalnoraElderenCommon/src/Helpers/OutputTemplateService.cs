/*
 * Adapts IOutputTemplate to the shared output service, forwarding each normal or error line
 * unchanged to CommonServices.Output.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Helpers
{
	public class OutputTemplateService : IOutputTemplate
	{
		public void AddErrorLine(string line)
		{
			CommonServices.Output.AddErrorLine(line);
		}

		public void AddLine(string line)
		{
			CommonServices.Output.AddLine(line);
		}
	}
}
