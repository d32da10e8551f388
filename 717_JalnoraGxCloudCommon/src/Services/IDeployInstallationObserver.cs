/*
 * Adds a check on whether to keep waiting for a stalled installation.
 */
using System;

namespace Jalnora.GxCloud.Common.Services
{
	public interface IDeployInstallationObserver : IDeployObserver
	{
		bool ContinueWaitingForStalledInstallation(TimeSpan elapsedTime);
	}
}
