/*
 * Exceptions for getting pipeline run info: one carries only a message, and the other also holds a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class GetPipelineRunInfoException : GxException
	{
		public GetPipelineRunInfoException(string message)
			: base(message)
		{
		}
	}

	public class GetPipelineRunInfoStatusCodeException : GxException
	{
		public int StatusNumber;

		public GetPipelineRunInfoStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
