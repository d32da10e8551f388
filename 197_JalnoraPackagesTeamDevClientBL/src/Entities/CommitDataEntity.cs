/*
 * Stores the record of one commit as a knowledge-base entity named after an instance Guid. The
 * record holds the local and server commit times, the comments, and the committed object
 * histories, each paired with a checksum. LoadObjectsData computes the checksums from the current
 * objects and assigns ObjectsData, which serializes them into a string property. Save then
 * persists the entity without creating a new version. ObjectsData is parsed from the property
 * lazily on its first read, and the static lookups find the record for one instance or enumerate
 * all records.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;

namespace Jalnora.Packages.TeamDevClient.BL.Entities
{
	[Guid("D1E6040F-67EC-4351-AF91-A9A5004B5A44")]
	[KBEntityDescriptor("CommitDataEntity")]
	public class CommitDataEntity : Entity
	{
		const string LOCALCOMMITTIME = "LocalCommitTime";
		const string SERVERCOMMITTIME = "ServerCommitTime";
		const string COMMITCOMMENTS = "CommitComments";
		const string COMMITOBJECTS = "CommitObjects"; //And checksums
		

		/// <summary>
		/// Cache of ObjectsData, null until its first read or assignment.
		/// </summary>
		private Dictionary<KBObjectHistory, String> m_objectsData = null;

		public CommitDataEntity(KBModel model, Guid instanceId)
			: base(model, typeof(CommitDataEntity).GUID)
		{
			Name = instanceId.ToString();
		}

		public CommitDataEntity(KBModel model)
			: base(model, typeof(CommitDataEntity).GUID)
		{
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			propDefinition.Add(new PropDefinition(LOCALCOMMITTIME, typeof(DateTime)));
			propDefinition.Add(new PropDefinition(SERVERCOMMITTIME, typeof(DateTime)));
			propDefinition.Add(new PropDefinition(COMMITCOMMENTS, typeof(string)));
			propDefinition.Add(new PropDefinition(COMMITOBJECTS, typeof(string)));
		}

		public KBModel Model
		{
			get
			{
				return base.Model as KBModel;
			}
		}

		public void LoadObjectsData(List<KBObjectHistory> commitData)
		{
			var objectsChecksums = new Dictionary<KBObjectHistory, string>();
			foreach (KBObjectHistory hist in commitData)
			{
				// Delete operations skip the lookup and keep an empty checksum.
				string checksum = String.Empty;
				if (hist.Operation != Mode.Delete)
				{
					Entity target = Model.Objects.Get(hist.Key);
					// When the object lookup returns null for a key of model type, the model is
					// taken from the KB's model collection instead.
					if(target == null && hist.Key.Type == typeof(KBModel).GUID)
					{
						target = Model.KB.Models.Get(hist.Key);
					}
					// If no checksum can be loaded, one is saved first, as a model or as an object
					// depending on the key type, so LoadString below has a value to read.
					if (!Checksum.Load(target, out _))
					{
						if (hist.Key.Type == typeof(KBModel).GUID)
						{
							Checksum.Save(target as KBModel);
						}
						else
						{
							Checksum.Save(target as KBObject);
						}
					}
					checksum = Checksum.LoadString(target);
					// A null checksum is only traced at debug level, and it is still stored for
					// the history.
					if (checksum == null)
						TraceManager.Debug($"Checksum nulo para entidad: {hist.ToString()}");
				}
				objectsChecksums[hist] = checksum;
			}
			// Assigning through the property also writes the serialized form; the entity itself is
			// persisted only by Save.
			ObjectsData = objectsChecksums;
		}

		public Dictionary<KBObjectHistory, String> ObjectsData
		{
			get
			{
				if (m_objectsData == null)
				{
					var serializedData = this.GetPropertyValue<string>(COMMITOBJECTS);
					m_objectsData = DeserializeObjectsData(serializedData);
				}
				return m_objectsData;
			}
			set
			{
				m_objectsData = value;
				var serializedData = SerializeObjectsData(value);
				this.SetPropertyValue(COMMITOBJECTS, serializedData);
			}
		}

		/// <summary>
		/// Reads the format written by SerializeObjectsData: entries are separated by ||, and each
		/// entry is split on | into the serialized history and its checksum.
		/// </summary>
		private Dictionary<KBObjectHistory, String> DeserializeObjectsData(String serializedData)
		{
			var fileList = new Dictionary<KBObjectHistory, String>();
			string[] fields = serializedData.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string field in fields)
			{
				var histData = field.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				var keyHist = KBObjectHistory.FromString(Model.KB, histData[0]);
				var checksum = histData[1];
				fileList.Add(keyHist, checksum);
			}

			return fileList;
		}

		private static String SerializeObjectsData(Dictionary<KBObjectHistory, String> list)
		{
			StringBuilder xmlData = new StringBuilder();
			foreach (var element in list)
			{
				// Each entry becomes history|checksum||. For example, a history serialized as H
				// with checksum C1 gives "H|C1||".
				xmlData.AppendFormat("{0}|{1}||", element.Key.SerializeToString(), element.Value);
			}

			return xmlData.ToString();
		}

		public DateTime LocalCommitTime
		{
			get
			{
				return this.GetPropertyValue<DateTime>(LOCALCOMMITTIME);
			}
			set
			{
				this.SetPropertyValue(LOCALCOMMITTIME, value);
			}
		}

		public DateTime ServerCommitTime
		{
			get
			{
				return this.GetPropertyValue<DateTime>(SERVERCOMMITTIME);
			}
			set
			{
				this.SetPropertyValue(SERVERCOMMITTIME, value);
			}
		}

		public String CommitComments
		{
			get
			{
				return this.GetPropertyValue<string>(COMMITCOMMENTS);
			}
			set
			{
				this.SetPropertyValue(COMMITCOMMENTS, value);
			}
		}

		public override void Save()
		{
			SavePreferences preferences = new SavePreferences();
			preferences.CreateNewVersion = false;
			Jalnora.Udm.Framework.EntityManager.Save(this, preferences);
			this.Mode = Mode.Unchanged;
		}

		/// <summary>
		/// Loads the entities of this type in turn and returns the one whose name equals the
		/// instance Guid text. If none matches, the last entity loaded is returned, or null when
		/// there are none.
		/// </summary>
		public static CommitDataEntity GetCommitData(KBModel model, Guid instance)
		{
			CommitDataEntity commitData = null;
			foreach (Entity entity in model.GetEntitiesByType(typeof(CommitDataEntity).GUID))
			{
				commitData = new CommitDataEntity(model);
				Entity.LoadFrom(commitData, entity);
				if (commitData.Name == instance.ToString())
				{
					return commitData;
				}
			}
			return commitData;
		}

		/// <summary>
		/// Lazily yields every stored commit record of the model, loading each one as it is
		/// reached.
		/// </summary>
		public static IEnumerable<CommitDataEntity> GetFailedCommits(KBModel model)
		{
			foreach (Entity entity in model.GetEntitiesByType(typeof(CommitDataEntity).GUID))
			{
				var failedData = new CommitDataEntity(model);
				CommitDataEntity.LoadFrom(failedData, entity);
				yield return failedData;
			}
		}
	}
}
