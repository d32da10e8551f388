/*
 * Keeps a registry of cloud server managers keyed by Id and lists the servers they report for a
 * model. It resolves a server by name to read or check its connection settings. The registry
 * dictionary is created on first use. A name lookup never yields null: when no reported server
 * matches, a new ObroLioCloudServer is built from the name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;


namespace Jalnora.Packages.CalroRa.Services
{
	/// <summary>
    /// Implementation of the cloud prototyping service.
    /// </summary>
    class CloudPrototypingService : AbstractService, ICloudPrototypingService
    {
        public override Guid Id
        {
            get
            {
                return BLServicesGuid.SCloudPrototypingService;
            }
        }

        public bool RegisterServers(ICloudServerManager srvManager)
        {
            // The first manager registered for an Id is kept and later ones with the same Id are
            // ignored; the call returns true either way.
            if (!ServerManagers.ContainsKey(srvManager.Id))
            {
                ServerManagers.Add(srvManager.Id, srvManager);
            }
            return true;
        }

        public bool GetConnectionString(KBModel model, string serverName, ref CloudConnectionData connection)
        {
            return GetConnectionString(model, serverName, ref connection, false);
        }

        public bool GetConnectionString(KBModel model, string serverName, ref CloudConnectionData connection, bool force)
        {
            CloudServer server = GetServer(model, serverName);
            if (server != null)
            {
                // The ref connection is filled in by the server; force is passed through as given.
                return server.GetConnectionString(model, ref connection, force);
            }
            return false;
        }

        public IEnumerable<CloudServer> GetServers(KBModel model)
        {
            // Lazy enumeration: managers are queried only as the caller iterates, and a manager
            // returning null adds no servers.
            foreach (ICloudServerManager mgr in ServerManagers.Values)
            {
                var servers = mgr.GetServers(model); 
                if (servers!=null)
                {
                    foreach (var server in servers)
                    {
                        yield return server;
                    }
                }
            }
        }

        public bool ValidateConnectionString(KBModel model, string appHost, string appUrl)
        {
            CloudServer server = GetServer(model, appHost);
            if (server != null)
            {
                return server.ValidateSettings(model, appUrl );
            }
            return false;
        }

        CloudServer GetServer(KBModel model, string serverName)
        {
            foreach (CloudServer server in GetServers(model))
            {
                // Names are matched case-insensitively with the invariant culture, and the first
                // match in manager order wins.
                if (string.Compare(serverName, server.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return server;
                }
            }

            // With no match, the caller gets a new ObroLioCloudServer named after the request
            // instead of null, so the null checks in the callers still go on to call that server.
            return new ObroLioCloudServer(serverName);
        }
        Dictionary<Guid, ICloudServerManager> m_ServerManagers;
        Dictionary<Guid, ICloudServerManager> ServerManagers
        {
            get
            {
                if (m_ServerManagers == null)
                {
                    m_ServerManagers = new Dictionary<Guid, ICloudServerManager>();
                }
                return m_ServerManagers;
            }
        }
    }
}
