/*
 * Exceptions for getting pipelines: one carries only a message, and the other also carries a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class GetPipelinesException : GxException
	{
		public GetPipelinesException(string message)
			: base(message)
		{
		}
	}

	public class GetPipelinesStatusCodeException : GxException
	{
		public int StatusNumber;

		public GetPipelinesStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
