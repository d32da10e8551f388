/*
 * Carries a message and a link. It derives from Exception rather than GxException, so catch blocks
 * for GxException do not catch it.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class ContinuousIntegrationNotSupportedException : Exception
	{
		public string Link;

		public ContinuousIntegrationNotSupportedException(string message, string link)
			: base(message)
		{
			this.Link = link;
		}
	}
}
