/*
 * Exceptions for removing a pipeline: one carries only a message, and the other also carries a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class RemovePipelineException : GxException
	{
		public RemovePipelineException(string message)
			: base(message)
		{
		}
	}

	public class RemovePipelineStatusCodeException : GxException
	{
		public int StatusNumber;

		public RemovePipelineStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
