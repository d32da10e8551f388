/*
 * Base for a model set that wraps a knowledge base's models. Every member forwards to Base, the
 * Models set captured at construction, and each is virtual so subclasses replace only what they
 * change. Members call Base directly, except IModels.Get and the non-generic enumerator, which
 * route through this class's overridable members.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
	public abstract class KBVirtualModels : IKBModels, IModels
	{
		protected KBVirtualModels(KBVirtualModels fromKB)
		{
			// Shares the wrapped set of the other instance rather than wrapping the wrapper.
			Base = fromKB.Base;
		}

		protected KBVirtualModels(KnowledgeBase baseKB)
		{
			Base = baseKB.Models;
		}

		protected IKBModels Base { get; }

		public virtual KBModel Get(EntityKey key)
		{
			return Base.Get(key);
		}

		public virtual KBModel Get(Guid modelGuid)
		{
			return Base.Get(modelGuid);
		}

		public virtual KBModel Get(string name)
		{
			return Base.Get(name);
		}

		public virtual IEnumerable<KBModel> GetAll()
		{
			return Base.GetAll();
		}

		public virtual IEnumerable<KBModel> GetChildren(int modelId)
		{
			return Base.GetChildren(modelId);
		}

		public virtual IEnumerator<KBModel> GetEnumerator()
		{
			return Base.GetEnumerator();
		}

		public virtual KBModel GetVersion(EntityKey key, int versionId)
		{
			return Base.GetVersion(key, versionId);
		}

		public virtual KBModel GetVersion(EntityKey key, DateTime timestamp)
		{
			return Base.GetVersion(key, timestamp);
		}

		public virtual KBModel GetVersion(KBModel designModel, EntityKey modelKey, int versionId)
		{
			return Base.GetVersion(designModel, modelKey, versionId);
		}

		public virtual KBModel GetVersion(KBModel designModel, EntityKey modelKey, DateTime timestamp)
		{
			return Base.GetVersion(designModel, modelKey, timestamp);
		}

		public virtual IEnumerable<KBModel> GetVersions(int modelId)
		{
			return Base.GetVersions(modelId);
		}

		public virtual IEnumerable<KBModel> GetVersionsDesc(int modelId)
		{
			return Base.GetVersionsDesc(modelId);
		}

		public virtual IKBModels ToPhysical(DateTime timestamp)
		{
			// Returns Base's set unwrapped, so overrides in a subclass do not carry into the
			// returned set.
			return Base.ToPhysical(timestamp);
		}

		public virtual IKBModels ToPhysical(int versionId)
		{
			return Base.ToPhysical(versionId);
		}

		/// <summary>
		/// The model of the id in the base set, looked up again through this set's own Get.
		/// </summary>
		Model IModels.Get(int modelId)
		{
			KBModel model = ((IModels)Base).Get(modelId) as KBModel;
			// A missing id or a model that is not a KBModel gives null; otherwise an override of
			// Get(EntityKey) decides what is returned.
			return model != null ? Get(model.Key) : null;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Routes through the virtual generic GetEnumerator, so one override covers both forms.
			return GetEnumerator();
		}
	}
}
