/*
 * Gives access to a knowledge base's models as KBModel instances. Reads go through the underlying
 * UDM knowledge base and are converted by `GetModel`, which fires the knowledge base's
 * creating-model event on every call. For a past version, a fresh model is loaded from the stored
 * entity. It gets a random name and GUID, then is reloaded and marked virtual or read-only, so it
 * never replaces the live model. `ToPhysical` returns helpers that are fixed to one timestamp or
 * version id.
 */
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Loaders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBModels : IKBModels, IModels
	{
		private KnowledgeBase m_KB;

		public KBModels(KnowledgeBase kb) {
			m_KB = kb;
		}

		public IEnumerable<KBModel> GetAll() {
			// Lazy. A model that is not a KBModel comes out as null, because `GetModel` returns
			// null for it.
			return m_KB.UdmKB.Models.Select(GetModel);
		}

		public KBModel Get(EntityKey key) {
			return GetModel(m_KB.UdmKB.GetModel(key));
		}

		public KBModel Get(Guid modelGuid) {
			Entity entity = m_KB.UdmKB.GetEntity(modelGuid);
			return Get(entity?.Key);
		}

		public KBModel Get(string name) {
			return GetModel(m_KB.UdmKB.GetModel(name));
		}

		public KBModel GetVersion(KBModel designModel, EntityKey modelKey, DateTime timestamp) {
			// Looks up the model entity as it stood at the given timestamp, within the design
			// model. The two flags are passed through unchanged.
			Entity entity = m_KB.GetEntityByModelTypeIdTimestamp(designModel, modelKey.Type, modelKey.Id, timestamp, false, true);
			if (entity == null)
				return null;

			// A random name and, further down, a random GUID keep the loaded copy apart from the
			// live model.
			KBModel kbModel = designModel.KB.CreateModel(Guid.NewGuid().ToString());
			Entity.LoadFrom<KBModel>(kbModel, entity);
			// The net effect is that only External models keep `designModel` as their parent.
			// Every other type ends up with no parent.
			kbModel.ParentModel = designModel;
			if (kbModel.Type != ModelType.External)
				kbModel.ParentModel = null;

			m_KB.UdmKB.ReloadModel(kbModel);
			kbModel.Guid = Guid.NewGuid();
			// Factories are chosen from the requested timestamp, so the parts match that point in
			// time.
			kbModel.SetFactoriesFromTimestamp(timestamp);
			kbModel.IsVirtual = true;

			return kbModel;
		}

		public KBModel GetVersion(KBModel designModel, EntityKey modelKey, int versionId) {
			Entity entity = m_KB.GetEntityByModelTypeIdVersionId(designModel, modelKey.Type, modelKey.Id, versionId);
			KBModel kbModel = designModel.KB.CreateModel(Guid.NewGuid().ToString());
			Entity.LoadFrom<KBModel>(kbModel, entity);
			kbModel.ParentModel = designModel;
			if (kbModel.Type != ModelType.External)
				kbModel.ParentModel = null;

			m_KB.UdmKB.ReloadModel(kbModel);
			kbModel.Guid = Guid.NewGuid();
			// Here the factories come from the loaded model's own timestamp, because only a
			// version id was given.
			kbModel.SetFactoriesFromTimestamp(kbModel.Timestamp);
			kbModel.IsVirtual = true;

			return kbModel;
		}

		public KBModel GetVersion(EntityKey key, DateTime timestamp) {
			// The key is first resolved to the current model, then to its design model. If either
			// step gives null, the result is null.
			KBModel designModel = Get(key)?.GetDesignModel();
			if (designModel != null)
				return GetVersion(designModel, key, timestamp);

			return null;
		}

		public KBModel GetVersion(EntityKey key, int versionId) {
			KBModel designModel = Get(key)?.GetDesignModel();
			if (designModel != null)
				return GetVersion(designModel, key, versionId);

			return null;
		}

		public IEnumerable<KBModel> GetChildren(int modelId) {
			// Reads the stored model records from the knowledge base location and returns the ones
			// whose parent id matches `modelId`.
			foreach (var model in Jalnora.Udm.Architecture.Common.Loaders.Loaders.UdmModelLoader.GetByKB(m_KB.Location)) {
				if (model.ParentIdKey.Id == modelId)
					yield return this.Get(model.Id);
			}
		}

		public IEnumerable<KBModel> GetVersions(int modelId) {
			// The result is lazy and includes one read-only KBModel per stored version entity.
			return LoadKBModels(m_KB.GetEntitiesByTypeId(EntityType.BuiltInType.Model, modelId), LoadKBModelVersion);
		}

		public IEnumerable<KBModel> GetVersionsDesc(int modelId) {
			return LoadKBModels(m_KB.GetEntitiesByTypeIdOrderByVersionDesc(EntityType.BuiltInType.Model, modelId), LoadKBModelVersion);
		}

		public IKBModels ToPhysical(DateTime timestamp) {
			return new Helpers.KBVersionModels(m_KB, timestamp);
		}

		public IKBModels ToPhysical(int versionId) {
			return new Helpers.KBVersionIdModels(m_KB, versionId);
		}

		Model IModels.Get(int modelId) {
			// A linear scan that returns the raw Model, not a KBModel, or null when no model has
			// that id.
			return m_KB.UdmKB.Models.FirstOrDefault(model => model.Id == modelId);
		}

		public IEnumerator<KBModel> GetEnumerator() {
			return GetAll().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}

		private static IEnumerable<KBModel> LoadKBModels(IEnumerable<Entity> entities, Func<Entity, KBModel> loader) {
			// Pairs each entity with its loaded model and keeps only the non-null results. The
			// loader runs only when the result is enumerated.
			return entities.Select(entity => new { entity, mdl = loader(entity) }).Where(a => a.mdl != null).Select(a => a.mdl);
		}

		private KBModel LoadKBModelVersion(Entity modelEntity) {
			KBModel kbModel = m_KB.CreateModel(Guid.NewGuid().ToString());
			Entity.LoadFrom<KBModel>(kbModel, modelEntity);
			m_KB.UdmKB.ReloadModel(kbModel);
			// As with `GetVersion`, only External models get a parent, and here it is the model
			// that owns the stored entity.
			if (kbModel.Type == Udm.Framework.ModelType.External)
				kbModel.ParentModel = modelEntity.Model;

			kbModel.IsReadOnly = true;

			return kbModel;
		}

		internal static KBModel GetModel(Model model) {
			KBModel kbModel = model as KBModel;
			if (kbModel != null) {
				// Fired on every lookup, including repeated ones for the same model. The event is
				// skipped when the model has no KB.
				kbModel.KB?.FireCreatingModel(kbModel);
				return kbModel;
			}

			return null;
		}
	}
}
