/*
 * Gives read access to a knowledge base version on a remote server through a web channel to the
 * server's kb.svc endpoint. Each instance opens its channel at construction and passes its KB name
 * and version name with every call. A fetched object is written to a temporary file, loaded into
 * the current model by the team-dev client, then tagged with a document title and a remote data
 * record. OpenRemoteObject opens such objects read-only, and the header queries return server data
 * without loading any objects.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Packages.TeamDevClient.UI.Data;
using Jalnora.Udm.Framework;
using EldeRen.Server.Contracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	public class ExploreServerKbTask : IRemoteModelObjects
	{
		private const string KB_SERVICE = "/kb.svc";
		/// <summary>
		/// Raises the message, buffer and string content limits to 10 MB and all four timeouts to
		/// five minutes before creating the channel.
		/// </summary>
		public static IGxBaseAPI CreateConnectionRemoteKB(string serverUrl)
		{
			var kbService = serverUrl + KB_SERVICE;
			var wearer = new WebChannelFactory<IGxBaseAPI>(new Uri(kbService));
			var webBinding = wearer.Endpoint.Binding as WebHttpBinding;
			webBinding.MaxReceivedMessageSize = 10485760; // 10 M
			webBinding.MaxBufferSize = 10485760; // 10 M
			webBinding.OpenTimeout = new TimeSpan(0, 5, 0);
			webBinding.CloseTimeout = new TimeSpan(0, 5, 0);
			webBinding.SendTimeout = new TimeSpan(0, 5, 0);
			webBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);
			webBinding.ReaderQuotas.MaxStringContentLength = 10485760;

			var channel = wearer.CreateChannel();
			return channel;
		}

		public string KbName { get; set; }
		public string KbVersionName { get; set; }

		private IGxBaseAPI m_GxBase;
		public IGxBaseAPI KbService => m_GxBase;

		private string m_ServerUrl;

		/// <summary>
		/// Only reachable through the public constructor, which also sets the KB name and version.
		/// </summary>
		private ExploreServerKbTask(string serverUrl)
		{
			m_ServerUrl = serverUrl;
			m_GxBase = CreateConnectionRemoteKB(m_ServerUrl);
		}

		public ExploreServerKbTask(string serverUrl, string kbName, string kbVersionName) : this(serverUrl)
		{
			KbName = kbName;
			KbVersionName = kbVersionName;
		}

		public const string REMOTEOBJECTDATA = "RemoteObjectData";

		public HierarchicalKBObjectHeader GetModelTreeObjectHeaders()
		{
			return m_GxBase.GetModelTreeObjectHeaders(KbName, KbVersionName);
		}

		public void GetExportForObjects(IEnumerable<Guid> objGuids, string targetPath)
		{
			// The exported text replaces any existing content of targetPath.
			string exported = m_GxBase.ExportObjects(KbName, KbVersionName, objGuids.ToList());
			File.WriteAllText(targetPath, exported);
		}

		public KBObject GetObject(Guid objGuid)
		{
			string objText = m_GxBase.GetObject(KbName, KbVersionName, objGuid);
			string tempFile = Path.GetTempFileName();
			File.WriteAllText(tempFile, objText);

			var obj = BLServices.TeamDevClient.GetObject(Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, objGuid, tempFile);
			if (obj != null)
			{
				// For an object named Customer in KB Sales this gives "Customer [Remote Object at
				// Sales]".
				obj["CustomDocumentTitle"] = obj.Name + " [Remote Object at " + KbName + "]";
				var x = new RemoteObjectData
				{
					DorveLiaUrl = m_ServerUrl,
					KnowledgeBase = KbName,
					ObjectGuid = objGuid,
					Version = KbVersionName,
				};
				// Stored under REMOTEOBJECTDATA so that later code can recover the server, KB,
				// version and GUID the object came from.
				obj[REMOTEOBJECTDATA] = x;
			}
			return obj;
		}

		/// <summary>
		/// Lazy: the type list is requested on the first MoveNext, and each object is fetched and
		/// loaded only when enumeration reaches it.
		/// </summary>
		public IEnumerable<KBObject> GetAll(Guid type)
		{
			var objects = m_GxBase.GetObjectsByType(KbName, KbVersionName, type);
			foreach (var obj in objects)
			{
				yield return GetObject(obj.Guid);
			}
		}

		public void OpenRemoteObject(Guid objGuid, Guid focusPart)
		{
			KBObject obj = null;
			try
			{
				obj = GetObject(objGuid);
				var ops = OpenDocumentOptions.ObjectVersion;
				ops.ReadOnly = true;
				// An empty GUID leaves the part unset in the open options.
				if (focusPart != Guid.Empty)
					ops.Part = focusPart;

				UIServices.Objects.Open(obj, ops);
			}
			catch
			{
				// Any exception from fetching or opening is swallowed, so a failed open gives the
				// caller no signal.
				return;
			}
		}

		public List<HierarchicalKBObjectHeader> GetAllHeaders(Guid type)
		{
			return m_GxBase.GetObjectsByType(KbName, KbVersionName, type);
		}
	}
}
