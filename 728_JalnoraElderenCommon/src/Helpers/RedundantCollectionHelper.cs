/*
 * Keeps a collection derived from an object's parts as a string in a stored property, so a clean,
 * current object can be read without rebuilding it from its parts. Three save handlers work
 * together. BeforeSave remembers the stored string of an already saved object. The entity
 * AfterSave decides whether a rebuild is needed from the force flag or dirty parts and properties.
 * The object AfterSave then writes either the remembered string or a freshly built one.
 * GetCollection serves the stored copy, cached after the first read, only when the object is clean
 * and current; otherwise it builds the collection anew.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Helpers
{
	public abstract class RedundantCollectionHelper<TItem>
	{
		protected KBObject _kbObject;
		protected Guid _collectionPartType;
		protected IEnumerable<Guid> _dependParts;
		protected IEnumerable<string> _dependProperties;

		readonly string _collectionPropName;

		string _oldValue;
		IRedundantCollection<TItem> _redundantCollection;
		bool _needToRecalc;

		protected RedundantCollectionHelper(KBObject kbObject, Guid collectionPartType, string propName, IEnumerable<Guid> dependParts, IEnumerable<string> dependProperties)
		{
			_kbObject = kbObject;
			_collectionPartType = collectionPartType;
			_dependParts = dependParts;
			_dependProperties = dependProperties;

			_collectionPropName = propName;

			// kbObject_AfterSave reads the _needToRecalc flag that the entity-level AfterSave
			// handler sets.
			kbObject.BeforeSave += new EventHandler<KBObjectEventArgs>(kbObject_BeforeSave);
			((Entity)kbObject).AfterSave += new EventHandler<EntityEventArgs>(kbObjectEntity_AfterSave);
			kbObject.AfterSave += new EventHandler<KBObjectEventArgs>(kbObject_AfterSave);
		}

		private string GetRedundantCollectionString()
		{
			return ((Entity)_kbObject).GetStoredPropertyValue<string>(_collectionPropName);
		}

		private void SetRedundantCollectionString(string value)
		{
			((Entity)_kbObject).SetStoredPropertyValue(_collectionPropName, value);
			// In a branch model, an object that is not dirty also gets the same value written to
			// the object with the same key in the design model, so both copies hold one string.
			if (_kbObject.Model.Type == ModelType.Branch && !((Entity)_kbObject).Dirty)
			{
				KBObject kbObject = _kbObject.Model.GetDesignModel().Objects.Get(((Entity)_kbObject).Key);
				if ((kbObject != null))
				{
					((Entity)kbObject).SetStoredPropertyValue(_collectionPropName, value);
				}
			}
		}

		private IRedundantCollection<TItem> GetRedundantCollection()
		{
			if (_redundantCollection != null)
				return _redundantCollection;

			try
			{
				string rcs = GetRedundantCollectionString();

				// A null or empty stored string means no copy was stored yet, so the collection is
				// built from the parts and persisted.
				if (String.IsNullOrEmpty(rcs))
				{
					GetAndSaveRedundantCollection();
				}
				else
					_redundantCollection = ConvertFromString(new TypeDescriptorContext(null, _kbObject), rcs);

				return _redundantCollection;
			}
			catch (Exception ex)
			{
				// On failure the error is logged and the cached field is returned as it stands,
				// which may be null.
				ExceptionManager.LogException(ex);
				return _redundantCollection;
			}
		}

		private void GetAndSaveRedundantCollection()
		{
			IRedundantCollection<TItem> rc = GetActualCollection();
			_redundantCollection = rc;
			// A null live collection is cached as null and nothing is written.
			if (rc == null) return;

			string rcs = ConvertToString(new TypeDescriptorContext(null, _kbObject), rc);

			try
			{
				SetRedundantCollectionString(rcs);
			}
			catch (Exception ex)
			{
				// A failed write is logged only when no stored value for the property can be read
				// back from the model; the probe itself swallows its own errors.
				bool storedPropertyExists = false;
				try
				{
					storedPropertyExists = Entity.GetStoredPropertyValue(_kbObject.Model, ((Entity)_kbObject).Key, _collectionPropName) != null;
				}
				catch { }
				if (!storedPropertyExists) ExceptionManager.LogException(ex);
			}
		}

		void kbObject_BeforeSave(object sender, KBObjectEventArgs e)
		{
			_oldValue = null;
			// An Id of 0 marks an object never saved, which has no stored string to keep.
			if (((Entity)_kbObject).Id != 0)
			{
				_oldValue = GetRedundantCollectionString();
			}
		}

		private void kbObjectEntity_AfterSave(object sender, EntityEventArgs e)
		{
			_needToRecalc = e.Flags.ForceSave || KBObjectHelper.CheckAnyDirty(_kbObject, _collectionPartType, _dependParts, _dependProperties);
		}

		private void kbObject_AfterSave(object sender, KBObjectEventArgs e)
		{
			try
			{
				SaveCollectionRedundancy();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		private void SaveCollectionRedundancy()
		{
			// When nothing relevant changed and an old string exists, that string is written back
			// instead of rebuilding.
			if (!_needToRecalc && !String.IsNullOrEmpty(_oldValue))
			{
				SetRedundantCollectionString(_oldValue);
				return;
			}

			GetAndSaveRedundantCollection();
		}

		private bool UseRedundantCollection()
		{
			// Dirty or non-current objects may differ from the stored copy, so only clean, current
			// ones use it.
			return !((Entity)_kbObject).Dirty && ((Entity)_kbObject).IsCurrentVersion;
		}

		public IRedundantCollection<TItem> GetCollection()
		{
			if (UseRedundantCollection())
			{
				return GetRedundantCollection();
			}
			else
			{
				return GetActualCollection();
			}
		}

		protected abstract IRedundantCollection<TItem> GetActualCollection();

		protected abstract IRedundantCollection<TItem> ConvertFromString(TypeDescriptorContext context, string value);

		protected abstract string ConvertToString(TypeDescriptorContext context, IRedundantCollection<TItem> collection);

		public IEnumerable<EntityKey> GetDependencies()
		{
			IRedundantCollection<TItem> sigs = GetCollection();
			// No collection means no dependencies, returned as an empty array.
			if (sigs == null) return new EntityKey[0];
			return sigs.GetDependencies();
		}
	}
}
