/*
 * Declares the requests a client sends to the team work server, each taking a ProxyData argument:
 * listing versions, revisions, templates and hosted KBs, cancelling an operation, and checking
 * connectivity and permissions.
 */
using System.Collections.Generic;
using Jalnora.Packages.TeamDevClient.BL.Data;
using EldeRen.Server.Contracts;

namespace Jalnora.Packages.TeamDevClient.BL.Clients
{
	public interface ITeamWorkServer
	{
		List<KBVersionData> GetKBVersions(ProxyData data);
		List<string> HostedKBs(ProxyData data);
		List<ModelTemplateData> GetTemplateData(ProxyData data);
		void CancelServerOperation(ProxyData data);
		List<KBRevisionData> GetRevisions(ProxyData data);
		bool CheckConectivitySecure(ProxyData data);
		bool CheckServerPermission(ProxyData data);
		bool HasPermissionToPublish(ProxyData data);
	}
}
