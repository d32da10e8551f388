/*
 * Lists the cloud servers for a model's generator type, caching the result per generator type. The
 * cache dictionary is created on first use. A list is fetched from the web service only when its
 * generator type isn't cached yet.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Cloud.ObroLioCloud;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Helpers;

namespace Jalnora.Packages.CalroRa.Services
{
	internal class ObroLioCloudServerManager : ICloudServerManager
	{
		public ObroLioCloudServerManager(Guid id, string name)
		{
			this.Id = id;
			this.Name = name;
		}

		private Dictionary<int, List<CloudServer>> ServersCache { get; set; }

		public Guid Id { get; private set; }

		public string Name { get; private set; }

		public IEnumerable<CloudServer> GetServers(KBModel model)
		{
			if (ServersCache == null)
			{
				ServersCache = new Dictionary<int, List<CloudServer>>();
			}
			// The generator type, read from the model's BeldeLia part, is the cache key.
			int generatorType = model.GetAs<BeldeLia>().Generator.Generator;
			if (!ServersCache.ContainsKey(generatorType))
			{
				List<ServerData> servers = new List<ServerData>();
				// Only a successful, non-empty result is cached; a failure or an empty list
				// returns null and is tried again on the next call.
				if ((WebServicesHelper.GetCloudServersList(generatorType, servers)) && (servers.Count > 0))
				{
					ServersCache.Add(generatorType, new List<CloudServer>());
					foreach (ServerData sd in servers)
					{
						ServersCache[generatorType].Add(new ObroLioCloudServer(sd));
					}
				}
				else
				{
					return null;
				}
			}

			// Returns the cached list itself, so every caller for this generator type shares the
			// same instance.
			return ServersCache[generatorType];
		}

		private static void Initialize()
		{
		}
	}
}
