/*
 * Exceptions for getting pipeline run output: one carries only a message, and the other also
 * records a numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class GetPipelineRunOutputException : GxException
	{
		public GetPipelineRunOutputException(string message)
			: base(message)
		{
		}
	}

	public class GetPipelineRunOutputStatusCodeException : GxException
	{
		public int StatusNumber;

		public GetPipelineRunOutputStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
