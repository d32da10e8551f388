/*
 * Stores the cloud-deploy state of a knowledge base as one entity: applications keyed by GUID, and
 * a map from KB model id to the application GUID that model deploys to. Get returns the stored
 * entity under a fixed GUID or a new empty one, and the lookup and update methods call
 * EnsureDeserialization before reading the maps. SerializeData writes both maps as a CloudData XML
 * document; DeserializeData rebuilds them, dropping stale entries. Changes go through SetModified.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Udm.Framework;

namespace Jalnora.GxCloud.Common.Entities
{
	/// <summary>
	/// Represents publication applications for Web, native, etc.
	/// </summary>
	[KBEntityDescriptor("CloudData")]
	[Guid("F8D98CF3-417D-46AD-B0CF-EB67A6DA26C1")]
	public class CloudDataEntity: Entity, IEnumerable<Application>
	{
		/// <summary>
		/// Fixed GUID under which a KB's single cloud-data entity is stored and found.
		/// </summary>
		private static readonly Guid s_DataGuid = new Guid("9BB2C6D3-68E5-46EE-80CF-B3691D55CEFE");
		/// <summary>
		/// Held weakly so this entity does not keep the KB alive.
		/// </summary>
		private readonly WeakReference<KnowledgeBase> m_Kb;
		/// <summary>
		/// Several model ids may map to the same application GUID.
		/// </summary>
		private IDictionary<int, Guid> m_TargetApps;
		/// <summary>
		/// Locked during lookup, creation and removal; FromData replaces it wholesale.
		/// </summary>
		private IDictionary<Guid, Application> m_Applications;

		public KnowledgeBase KB
		{
			get { return m_Kb.GetTarget(); }
		}

		private CloudDataEntity(KnowledgeBase kb): base(kb.ModelNone, typeof(CloudDataEntity).GUID)
		{
			m_Kb = new WeakReference<KnowledgeBase>(kb);
			m_Applications = new Dictionary<Guid, Application>();
			m_TargetApps = new Dictionary<int, Guid>();
		}

		#region Static methods

		/// <summary>
		/// Loads the stored entity through LoadFrom when the KB has one, otherwise returns a new
		/// unsaved instance already carrying the fixed GUID.
		/// </summary>
		public static CloudDataEntity Get(KnowledgeBase kb)
		{
			var entity = kb.GetEntity(s_DataGuid);

			return entity == null
				? new CloudDataEntity(kb) { Guid = s_DataGuid }
				: LoadFrom<CloudDataEntity>(new CloudDataEntity(kb), entity);
		}

		#endregion

		#region Cloud

		/// <summary>
		/// Returns null when no application has this GUID.
		/// </summary>
		public Application Get(Guid appGuid)
		{
			EnsureDeserialization();

			Application pub;
			lock (m_Applications)
				m_Applications.TryGetValue(appGuid, out pub);
			return pub;
		}

		/// <summary>
		/// A known GUID returns the existing application and ignores the other arguments; only a
		/// new one marks the entity modified.
		/// </summary>
		public Application GetOrCreate(Guid appGuid, string appName, Guid targetGuid, string targetName, string cloudName)
		{
			EnsureDeserialization();

			Application app;
			lock (m_Applications)
				if (!m_Applications.TryGetValue(appGuid, out app))
				{
					app = new Application(this, appGuid, appName, targetGuid, targetName, cloudName);

					m_Applications.Add(appGuid, app);

					SetModified();
				}

			return app;
		}

		#endregion

		#region Serialization and Deserialization

		protected override byte[] SerializeData()
		{
			if (m_Applications != null)
			{
				using (MemoryStream m = new MemoryStream())
				{
					using (TextWriter streamWriter = new StreamWriter(m))
					{
						XmlSerializer<CloudData>.Serialize(ToData(), streamWriter);

						return m.ToArray();
					}
				}
			}

			return null;
		}

		protected override void DeserializeData(byte[] data)
		{
			if (data != null)
			{
				using (MemoryStream memoryStream = new MemoryStream(data))
				{
					using (TextReader streamReader = new StreamReader(memoryStream))
					{
						var cloudData = XmlSerializer<CloudData>.Deserialize(streamReader);
						FromData(KB, cloudData);
						return;
					}
				}
			}
		}

		#endregion

		#region IEnumerable implementation

		public IEnumerator<Application> GetEnumerator()
		{
			EnsureDeserialization();

			return m_Applications.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Called by Application and by this entity's own updates to flag the entity as modified.
		/// </summary>
		internal void SetModified()
		{
			SetModeModified(Modification.One, this);
		}

		public Guid GetAppGuid(KBModel target)
		{
			EnsureDeserialization();

			Guid retval;
			// A model with no connection yields Guid.Empty.
			m_TargetApps.TryGetValue(target.Id, out retval);
			return retval;
		}

		public void SetAppGuid(KBModel target, Guid appGuid)
		{
			EnsureDeserialization();
			// Passing Guid.Empty removes the model's connection instead of storing an empty GUID.
			if (appGuid != Guid.Empty)
				m_TargetApps[target.Id] = appGuid;
			else
				m_TargetApps.Remove(target.Id);
			SetModified();
		}

		public IEnumerable<KBModel> GetEnvironmentsOfApp(Guid appGuid)
		{
			EnsureDeserialization();

			// Model ids that no longer resolve in the KB are skipped. The query is lazy, so it
			// reads the map and the KB only when enumerated.
			return m_TargetApps
				.Where(pair => pair.Value == appGuid)
				.Select(pair => new { pair, target = KB.Models.Get(EntityKey.CreateKey<KBModel>(pair.Key)) })
				.Where(a => a.target != null)
				.Select(a => a.target);
		}

		#region Import/export

		private void FromData(KnowledgeBase kb, CloudData cloudData)
		{
			if (cloudData != null)
			{
				// Applications are kept only if KBVersion.Get finds something for their GUID;
				// duplicate GUIDs in the data would make ToDictionary throw.
				m_Applications = cloudData.Applications
					.Where(a => KBVersion.Get(kb, a.Guid) != null)
					.ToDictionary(app => app.Guid, app => Application.FromData(this, app));
				// Links are kept only if their model id still resolves to a KB model.
				m_TargetApps = cloudData.TargetAppDatas
					.Where(ta => kb.Models.Get(EntityKey.CreateKey<KBModel>(ta.ModelId)) != null)
					.ToDictionary(ta => ta.ModelId, ta => ta.AppGuid);
			}
			else
			{
				m_Applications = new Dictionary<Guid, Application>();
				m_TargetApps = new Dictionary<int, Guid>();
			}
		}

		private CloudData ToData()
		{
			EnsureDeserialization();

			return new CloudData
			{
				Applications = m_Applications.Values
					.Select(app => app.ToData())
					.ToList(),
				TargetAppDatas = m_TargetApps.Select(ta => new TargetAppData { ModelId = ta.Key, AppGuid = ta.Value })
					.ToList()
			};
		}

		/// <summary>
		/// Marks the entity modified even if the GUID was absent; model links in m_TargetApps stay
		/// as they are.
		/// </summary>
		public void RemoveApp(Guid appGuid)
		{
			EnsureDeserialization();

			lock (m_Applications)
				m_Applications.Remove(appGuid);

			SetModified();
		}

		#endregion

	}

	/// <summary>
	/// The constructor starts both lists empty, so a new instance serializes without null lists.
	/// </summary>
	[Serializable()]
	public class CloudData
	{
		public List<ApplicationData> Applications { get; set; }

		public List<TargetAppData> TargetAppDatas { get; set; }

		public CloudData()
		{
			Applications = new List<ApplicationData>();
			TargetAppDatas = new List<TargetAppData>();
		}
	}

	[Serializable()]
	public class TargetAppData
	{
		public int ModelId { get; set; }
		public Guid AppGuid { get; set; }
	}
}
