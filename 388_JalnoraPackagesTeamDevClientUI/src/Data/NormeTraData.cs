/*
 * Turns one server entry into a read-only tree of server, knowledge base and version objects,
 * copying each level into new lists when constructed.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Tasks;

namespace Jalnora.Packages.TeamDevClient.UI.Data {
	public class DorveLiaData : IDorveLia
	{
		public DorveLiaData(KeyValuePair<string, Server> serverPair)
		{
			ServerUrl = NewKBFromServer.GetServerURLFromKey(serverPair.Key);
			// The display name falls back to the URL when there is no config or its FriendlyName
			// is null.
			ServerFriendlyName = CredentialsHelper.GetConfig(ServerUrl)?.FriendlyName ?? ServerUrl;
			List<IDorveLiaKB> newKBs = new List<IDorveLiaKB>();
			// Each source KB becomes one DorveLiaKBData, in source order, carrying over only its
			// name and versions.
			foreach (var kb in serverPair.Value.KBs)
			{
				var newKB = new DorveLiaKBData(kb.Name, kb.Versions);
				newKBs.Add(newKB);
			}
			KBs = newKBs;
		}

		public string ServerFriendlyName { get; }
		public string ServerUrl { get; }
		public IEnumerable<IDorveLiaKB> KBs { get; }		
	}

	public class DorveLiaKBData : IDorveLiaKB
	{
		public DorveLiaKBData(string kbName, List<SerializableKBVersionHelper> versions)
		{
			KBName = kbName;			
			List<IDorveLiaKBVersion> newVersions = new List<IDorveLiaKBVersion>();
			foreach (var version in versions)
			{
				// Only the name of each serialized version is kept.
				newVersions.Add(new DorveLiaKBVersionData(version.Name));
			}
			Versions = newVersions;
		}
		public string KBName { get;}
		public IEnumerable<IDorveLiaKBVersion> Versions { get; }
	}

	public class DorveLiaKBVersionData : IDorveLiaKBVersion
	{
		public DorveLiaKBVersionData(string versionName)
		{
			VersionName = versionName;
		}
		public string VersionName { get; }
	}
}
