using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// Represents an artificial empty model (kind of virtual model) where the pattern instance
	/// as well as the required objects will be stored in memory without 
	/// persitence on a database (or model file).
	/// Pattern import results are stored in that model.
	/// </summary>
	internal class PatternModel : IDisposable
	{
		private KBModel m_BaseModel;
		private KBModel m_TempCloneModel;
		private KBModel m_PatternModel;

		// We have to override the IKBModelObjects, due to do customer and pattern objects live together in the model
		// and we need totally compute the variables to resolve, without
		// breaking the result (and dependencies) at the end of the pattern engine.
		// See PatternModelObject to understand how objects override are resolved
		private PatternModelObjects m_Objects;
		private IKBModelObjects m_InitialPatternModelObjects;
		private ScopedModelObjectCache m_LocalCache;

		/// <summary>
		/// The base model must be a design model, otherwise an ArgumentException is thrown before
		/// anything is cloned.
		/// </summary>
		internal PatternModel(KBModel baseModel)
		{
			if (baseModel.Type != ModelType.Design)
				throw new ArgumentException(Messages.FormatModelNotDesign(baseModel.Name));

			// Keep reference to the target model
			m_BaseModel = baseModel;

			// Cloning the target model for having access to objects
			// The GUID will be modified for cloned model
			m_TempCloneModel = baseModel.Clone();

			// Creating temporary model for holding pattern instance
			// This model should never been saved
			m_PatternModel = m_TempCloneModel.Clone();
			// The pattern model gets a fresh GUID so it never shares identity with the base model
			// or its first clone.
			m_PatternModel.Guid = Guid.NewGuid();

			// Set the temp model as PatternModel. Every KBObject created from this object holds this
			// persistent model as Model, how is it a transient model object, SaveObject, or SaveHeader will have no effect
			m_TempCloneModel.Guid = m_PatternModel.Guid;
			// From here on, objects created through the clone's factory carry the pattern model as
			// their Model, so saving them does not reach the persistent model.
			((IKBModelObjectsConfiguration)m_TempCloneModel.Objects).SetObjectFactoryModel(m_PatternModel);

			// Keep track of new objects in the temporary pattern model
			m_Objects = new PatternModelObjects(m_TempCloneModel, m_PatternModel);
			// The original object collection is kept so Dispose can put it back; without it the
			// pattern model would keep the overriding collection.
			m_InitialPatternModelObjects = m_PatternModel.Objects;
			m_PatternModel.Objects = m_Objects;

			// The pattern instance local cache is used to lookup the objects in the 
			// model MemoryCache from within the pattern, 
			// Global scope should be used while interacting with the pattern engine (e.g. SelectObject)
			// This local cache is to make future queries be served from our local pattern model cache,
			// that contains the targeted pattern instances.

			// Even, while we don't know the target model, but by resetting the cache we know 
			// that pattern should "guess" the targetModel. The global cache may have the same pattern model guid cached.
			CacheOptions opts = new CacheOptions();
			// Resetting the cache keeps a global entry cached under the same pattern model GUID
			// from answering queries for this instance.
			opts.ResetCache = true;
			m_LocalCache = new ScopedModelObjectCache(opts);
		}

		public void Dispose()
		{
			// Dispose may be called more than once; only the first call does the restore, later
			// calls see a null pattern model and do nothing.
			if (m_PatternModel != null) // ignoring multi-call
			{
				// Restore the initial cache options
				m_LocalCache.Dispose();
				m_LocalCache = null;

				// Restore the normal object factory model
				// used to create objects in the temporary model clone
				((IKBModelObjectsConfiguration)m_TempCloneModel.Objects).ResetObjectFactoryModel();

				// Restore pattern objects factory
				m_Objects.Reset();
				m_Objects = null;
				// Restore order mirrors setup in reverse: cache, factory model, inserted objects,
				// then the original object collection.
				m_PatternModel.Objects = m_InitialPatternModelObjects;
				m_InitialPatternModelObjects = null;

				// End
				m_PatternModel = null;
				m_TempCloneModel = null;
				m_BaseModel = null;
			}
		}

		/// <summary>
		/// Gets the base model
		/// </summary>
		public KBModel BaseModel
		{
			get { return m_BaseModel; }
		}

		/// <summary>
		/// Gets the model that stores pattern instance
		/// </summary>
		public KBModel Model
		{
			get { return m_PatternModel; }
		}

		internal void AddObject(PatternObject patternObject, KBObject kbObject)
		{
			m_Objects.AddObject(patternObject, kbObject);
		}

		internal void RenameObject(PatternObject patternObject, KBObject kbObject, string newName)
		{
			m_Objects.RenameObject(patternObject, kbObject, newName);
		}
	}
}
