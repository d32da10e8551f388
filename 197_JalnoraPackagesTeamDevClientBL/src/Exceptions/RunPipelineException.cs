/*
 * Exceptions for running a pipeline: one carries only a message, and the other also carries a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class RunPipelineException : GxException
	{
		public RunPipelineException(string message)
			: base(message)
		{
		}
	}

	public class RunPipelineStatusCodeException : GxException
	{
		public int StatusNumber;

		public RunPipelineStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
