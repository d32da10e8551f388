/*
 * Sends team work server requests through one shared instance, exposed as Server. Each public
 * method routes its remote call through ExecuteCall, which opens a proxy for the request data,
 * makes one call and disposes the proxy. Any failure is rethrown as the exception that
 * ProxyExceptionManager builds for the request URL. Building the instance also changes
 * process-wide ServicePointManager settings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Jalnora.Elderen.Common;
using EldeRen.Server.Contracts;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Tools;

namespace Jalnora.Packages.TeamDevClient.BL.Clients
{
	public class TeamWorkServiceClient : ITeamWorkServer
	{
		public static readonly ITeamWorkServer Server = new TeamWorkServiceClient();

		private TeamWorkServiceClient()
		{
			// This replaces the process-wide validation callback, so it affects every
			// ServicePointManager connection, not just this client's.
			ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(OnValidationCallback);
			ServicePointManager.DefaultConnectionLimit = 200;
		}

		private static bool OnValidationCallback(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
		{
			// A server certificate is accepted only when no SSL policy error is reported.
			return errors == SslPolicyErrors.None;
		}

		private TResponse ExecuteCall<TData, TResponse>(Func<TeamWorkServiceProxy, TData, TResponse> action, TData data,
			[CallerMemberName] string methodName = null)
			where TData : CommunicationData
		{
			try
			{
				using (TeamWorkServiceProxy proxy = ClientHelper.GetTeamWorkServiceProxy(data))
					return action(proxy, data);
			}
			catch (Exception ex)
			{
				// Every exception, including one thrown inside the action, is replaced by whatever
				// ManageException returns.
				throw ProxyExceptionManager.ManageException(ex, data.Url);
			}
		}

		public void CancelServerOperation(ProxyData data)
		{
			// The proxy call returns nothing, so the lambda returns a placeholder true to fit
			// TResponse.
			ExecuteCall<ProxyData, bool>((c, d) =>
			{
				c.Cancel(d.Instance);
				return true;
			}, data);
		}

		public List<KBVersionData> GetKBVersions(ProxyData data)
		{
			return ExecuteCall<ProxyData, List<KBVersionData>>((c, d) =>
			{
				return c.GetKBVersions(d.KnowledgeBase);
			}, data);
		}

		public List<String> HostedKBs(ProxyData data)
		{
			return ExecuteCall<ProxyData, List<String>>((c, _) =>
			{
				return c.HostedKBs();
			}, data);
		}

		public List<ModelTemplateData> GetTemplateData(ProxyData data)
		{
			// Any VersionId other than -1 takes precedence over VersionName. For example, with
			// VersionId 3 only GetTemplateData(kb, 3) runs. With neither set, no call is made and
			// null is returned.
			if (data.VersionId != -1)
			{
				return ExecuteCall<ProxyData, List<ModelTemplateData>>((c, d) =>
				{
					return c.GetTemplateData(d.KnowledgeBase, d.VersionId);
				}, data);
			}
			if (!string.IsNullOrEmpty(data.VersionName))
			{
				return ExecuteCall<ProxyData, List<ModelTemplateData>>((c, d) =>
				{
					return c.GetTDataVersionName(d.KnowledgeBase, d.VersionName);
				}, data);
			}
			return null;
		}

		public int GetServerVersionId(ProxyData data)
        {
			return ExecuteCall<ProxyData, int>((c, d) =>
			{
				return c.GetServerVersionId(d.KnowledgeBase, d.VersionName);
			}, data);
        }

		public List<KBRevisionData> GetRevisions(ProxyData data)
		{
			return ExecuteCall<ProxyData, List<KBRevisionData>>((c, d) =>
			{
				return c.GetRevisions(d.KnowledgeBase, d.VersionId);
			}, data);
		}

		public bool CheckConectivitySecure(ProxyData data)
		{
			return ExecuteCall<ProxyData, bool>((c, d) =>
			{
				return c.CheckConectivitySecure();
			}, data);
		}

		public bool HasPermissionToPublish(ProxyData data)
		{
			return ExecuteCall<ProxyData, bool>((c, d) =>
			{
				return c.HasPermissionToPublish();
			}, data);
		}

		public bool CheckServerPermission(ProxyData data)
		{
			SimpleTransfer request = new SimpleTransfer();
			request.AddString("ServerOperation", data.ServerOperation);
			request.AddString("ServerKBName", data.KnowledgeBase);

			SimpleTransfer response = ExecuteCall<ProxyData, SimpleTransfer>((c, d) =>
			{
				return c.CheckSecureStatus(request);
			}, data);
			// A null response or a missing ConectivitySecure value both give false.
			return response?.GetBool("ConectivitySecure")?.Value ?? false;
		}
	}
}
