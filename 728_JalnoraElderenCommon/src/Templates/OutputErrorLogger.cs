/*
 * Error logger that writes each message to the shared CommonServices output when it exists, and
 * otherwise to the trace log.
 */
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Templates
{
	internal class OutputErrorLogger : IErrorLogger
	{		
		#region IErrorLogger Members

		public void WriteError(string errorMessage)
		{
			if (CommonServices.Output != null)
			{
				CommonServices.Output.AddErrorLine(errorMessage);
			}
			else
			{
				TraceManager.Error(errorMessage, null);
			}
		}

		#endregion
	}
}
