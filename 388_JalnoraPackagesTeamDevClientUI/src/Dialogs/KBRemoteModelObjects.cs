/*
 * Serves knowledge base objects from a remote server through a WCF web channel, loading each
 * returned representation into a local KBObject. Every object loaded is cached both by entity key
 * and by Guid. The second constructor opens the channel and selects the first version the server
 * lists. Lookups for the root module return the module passed in.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using EldeRen.Server.Contracts;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using System.ServiceModel;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class KBRemoteModelObjects : KBVirtualModelObjects{

		private IGxBaseAPI gxbase;

		private string m_ServerUrl;

		private string kbName;

		private string kbVersionName;

		private KBModel model;

		/// <summary>
		/// The assignments here replace the channel, KB name and version set by the chained
		/// constructor.
		/// </summary>
		public KBRemoteModelObjects(string kbName, string kbVersionName,IGxBaseAPI gxbase,KBModel model) 
			: 
			this(model, model.RootModule, "", "")
		{
			this.gxbase = gxbase;
			this.kbName = kbName;
			this.kbVersionName = kbVersionName;
		}


		private readonly IDictionary<string, KBObject> m_SavedEntitiesTypeName = new Dictionary<string, KBObject>();

		/// <summary>
		/// Every load writes to both this cache and the key cache together, so an object first
		/// fetched by Guid is then also found by key.
		/// </summary>
		private readonly IDictionary<Guid, KBObject> m_SavedEntitiesGuid = new Dictionary<Guid, KBObject>();

		private readonly IDictionary<EntityKey, KBObject> m_CachedObjectsByKey = new Dictionary<EntityKey, KBObject>();



		private void CreateConnectionRemoteKB()
		{
			// Requests go to kb.svc under the server URL; the cast relies on WebChannelFactory's
			// default binding being WebHttpBinding.
			var cf = new WebChannelFactory<IGxBaseAPI>(new Uri(m_ServerUrl + "/kb.svc"));
			var httpBinding = cf.Endpoint.Binding as WebHttpBinding;
			// Message, buffer and string limits are all 10 * 1024 * 1024 = 10,485,760 bytes, and
			// 30 seconds is used for every timeout.
			httpBinding.MaxReceivedMessageSize = 10 * 1024 * 1024;
			httpBinding.MaxBufferSize = 10 * 1024 * 1024;

			const int connTimeout = 30;
			httpBinding.OpenTimeout = new TimeSpan(0, 0, 0, connTimeout);
			httpBinding.CloseTimeout = new TimeSpan(0, 0, 0, connTimeout);
			httpBinding.SendTimeout = new TimeSpan(0, 0, 0, connTimeout);
			httpBinding.ReceiveTimeout = new TimeSpan(0, 0, 0, connTimeout);
			httpBinding.ReaderQuotas.MaxStringContentLength = 10 * 1024 * 1024;	
	
			gxbase = (cf.CreateChannel());
		}

		private static string GetCacheEntryTypeName(Guid type, string name)
		{
			return String.Format("{0}::{1}", type, name);
		}

		/// <summary>
		/// A key with this type and id 1 is answered with the root module.
		/// </summary>
		private Guid m_ModuleGuid = new Guid("C88FFFCD-B6F8-0000-8FEC-00B5497E2117");

		private Module m_root;

		public KBRemoteModelObjects(KBModel model, Module root, string serverUrl, string kbname)
			: base(model)
		{
			m_root = root;
			m_ServerUrl = serverUrl;
			kbName = kbname;

			CreateConnectionRemoteKB();
			setVersionName();
				
			this.model = model;
		}

		private void setVersionName()
		{
			// Uses the first version returned; an empty list throws at index 0.
			var kbVersions = gxbase.GetVersions(kbName);
			kbVersionName = kbVersions[0].Name;
			gxbase.GetModelTreeObjectHeaders(kbName, kbVersionName);			
		}

		public override bool Exists(Guid type, int id)
		{
			return gxbase.ExistsByKey(kbName, kbVersionName, type, id);
		}

		public override IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			IEnumerable<KBObjectData> kbObjectsData = gxbase.GetChildrenByParentGuid(kbName, kbVersionName, parent.Guid);

			// Objects are built lazily as the caller enumerates. Each one overwrites any cached
			// entry with the same key and Guid.
			foreach (var kbObjectData in kbObjectsData)
			{
				KBObject kbObject = KBObject.Create(model, kbObjectData.Key.Type);
				kbObject.Load(kbObjectData.Representation);
				((IEntityInternals)kbObject).SetId(kbObjectData.Key.Id);
				m_CachedObjectsByKey[kbObject.Key] = kbObject;
				m_SavedEntitiesGuid[kbObject.Guid] = kbObject;
				yield return kbObject;
			}
		}

		public override KBObject Get(Guid guid)
		{

			if (guid == m_root.Guid)
			{
				return m_root;
			}

			KBObject kbObject;

			
			if (!m_SavedEntitiesGuid.TryGetValue(guid, out kbObject))
			{
				// When the server returns nothing, null is returned and nothing is cached.
				KBObjectData kbObjectData = gxbase.GetObjectByGuid(kbName, kbVersionName, guid);
				if (kbObjectData != null)
				{
					kbObject = KBObject.Create(model, kbObjectData.Key.Type);
					kbObject.Load(kbObjectData.Representation);
					((IEntityInternals)kbObject).SetId(kbObjectData.Key.Id);
					m_CachedObjectsByKey[kbObject.Key] = kbObject;
					m_SavedEntitiesGuid[kbObject.Guid] = kbObject;
				}
			}
			return kbObject;
		}

		public override KBObject Get(EntityKey key)
		{
			
			if (key.Type == m_ModuleGuid && key.Id == 1)
			{
				return m_root;
			}
			KBObject kbObject;
			if (!m_CachedObjectsByKey.TryGetValue(key, out kbObject))
			{
				// Unlike Get(Guid), the object is created before the remote call, so a null reply
				// yields an empty, uncached object of that type.
				kbObject = KBObject.Create(model, key.Type);				
				KBObjectData temp = gxbase.Get(kbName, kbVersionName, key.Id,key.Type.ToString());
				if (temp != null)
				{
					kbObject.Load(temp.Representation);
					((IEntityInternals)kbObject).SetId(key.Id);					
					m_CachedObjectsByKey[kbObject.Key] = kbObject;
					m_SavedEntitiesGuid[kbObject.Guid] = kbObject;
				}
			}
			return kbObject;
		}

	}
}
