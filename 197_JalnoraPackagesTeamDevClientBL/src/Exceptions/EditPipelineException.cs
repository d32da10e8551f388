/*
 * Exceptions for editing a pipeline: one carries only a message, and the other also carries a
 * numeric status in StatusNumber.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class EditPipelineException : GxException
	{
		public EditPipelineException(string message)
			: base(message)
		{
		}
	}

	public class EditPipelineStatusCodeException : GxException
	{
		public int StatusNumber;

		public EditPipelineStatusCodeException(int number, string message)
			: base(message)
		{
			this.StatusNumber = number;
		}
	}
}
