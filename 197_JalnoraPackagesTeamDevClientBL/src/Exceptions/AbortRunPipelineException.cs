/*
 * Two exceptions for aborting a pipeline run. One carries only a message; the other also carries a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class AbortRunPipelineException : GxException
	{
		public AbortRunPipelineException(string message)
			: base(message)
		{
		}
	}

	public class AbortRunPipelineStatusCodeException : GxException
	{
		public int StatusNumber;

		public AbortRunPipelineStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
