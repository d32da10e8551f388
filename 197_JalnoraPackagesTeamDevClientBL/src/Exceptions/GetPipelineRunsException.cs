/*
 * Exceptions for getting pipeline runs: one carries only a message, and the other also holds a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class GetPipelineRunsException : GxException
	{
		public GetPipelineRunsException(string message)
			: base(message)
		{
		}
	}

	public class GetPipelineRunsStatusCodeException : GxException
	{
		public int StatusNumber;

		public GetPipelineRunsStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
