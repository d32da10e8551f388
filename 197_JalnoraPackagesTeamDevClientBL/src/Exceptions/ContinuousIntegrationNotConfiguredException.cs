/*
 * An exception derived from GxException that carries a message and a link string in its public
 * Link field.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.BL.Exceptions
{
	public class ContinuousIntegrationNotConfiguredException : GxException
	{
		public string Link;

		public ContinuousIntegrationNotConfiguredException(string message, string link)
			: base(message)
		{
			this.Link = link;
		}
	}
}
