/*
 * Exceptions for getting pipeline initialization: one carries only a message, and the other also
 * records a numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class GetPipelineInitializationException : GxException
	{
		public GetPipelineInitializationException(string message)
			: base(message)
		{
		}
	}

	public class GetPipelineInitializationStatusCodeException : GxException
	{
		public int StatusNumber;

		public GetPipelineInitializationStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
