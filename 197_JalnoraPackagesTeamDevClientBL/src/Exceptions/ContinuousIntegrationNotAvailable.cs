/*
 * A message-only exception derived from GxException, carrying no extra data.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class ContinuousIntegrationNotAvailable : GxException
	{
		public ContinuousIntegrationNotAvailable(string message)
			: base(message)
		{
		}
	}
}
