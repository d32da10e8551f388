/*
 * Hooks a build daemon calls: before executing, when handling a response, to save performance
 * properties, and to list extra section names.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Build
{
	using Jalnora.Common.Helpers.Build;
	public interface IBuildDaemon
	{
		bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue);
		void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams);
		void SavePerfProps(BuildDaemon daemon);
		IEnumerable<string> GetOtherSectionNames();
	}
}
