/*
 * Saves, deletes and validates knowledge base models, and raises before, during and after events
 * around each write. Save and Delete go through Perform, which runs one call at a time per model
 * id. Each write takes a named state lock under a fresh id and raises its before event. A handler
 * can cancel there, which throws GxException. The write then runs in a transaction, and the state
 * lock is released in finally.
 */
using System;
using System.Collections.Concurrent;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Layers.BL.Managers
{
	public class KBModelManager : IKBModelManager
	{
		#region Events
		[KBEventPublication("event://KnowledgeBase/BeforeSaveKBModel")]
		public event EventHandler<KBModelCancelEventArgs> BeforeSaveKBModel;
		[KBEventPublication("event://KnowledgeBase/SavingKBModel")]
		public event EventHandler<KBModelEventArgs> SavingKBModel;
		[KBEventPublication("event://KnowledgeBase/AfterSaveKBModel")]
		public event EventHandler<KBModelEventArgs> AfterSaveKBModel;
		[KBEventPublication("event://KnowledgeBase/BeforeDeleteKBModel")]
		public event EventHandler<KBModelCancelEventArgs> BeforeDeleteKBModel;
		[KBEventPublication("event://KnowledgeBase/DeletingKBModel")]
		public event EventHandler<KBModelEventArgs> DeletingKBModel;
		[KBEventPublication("event://KnowledgeBase/AfterDeleteKBModel")]
		public event EventHandler<KBModelCancelEventArgs> AfterDeleteKBModel;
		#endregion

		#region IKBModelManager Members

		public void Save(KBModel model, SavePreferences preferences)
		{
			Perform(SaveInternal, model, preferences);
		}

		private void SaveInternal(KBModel model, SavePreferences preferences)
		{
			// Models in View mode are skipped with no lock or event. A successful save ends by
			// setting View, so saving again does nothing.
			if (model.Mode != Mode.View)
			{
				Guid lockId = Guid.NewGuid();
				// Inactive models skip the Saving state on both acquire and release, so the
				// finally block stays matched.
				bool onlySynchronization = model.Mode == Mode.Inactive;
                                 

				try
				{
					if (!onlySynchronization)
					{
						KBStateManager.AcquireState("Saving", model, lockId);						
					}

					KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
					if (this.BeforeSaveKBModel != null)
					{
						this.BeforeSaveKBModel(this, e);
					}

					if (e.Cancel)
					{
						throw new GxException(e.CancelMessage);
					}

					using (KnowledgeBase.Transaction tr = model.KB.BeginTransaction())
					{
						// Each part is either deleted from the model's objects when it should be
						// ignored, or saved with the model as its parent.
						KBModelPartCollection newParts = model.Parts;

						EntityManager.Save(model, preferences);
						foreach (KBModelPart part in newParts)
						{
							if (part.ShouldIgnorePart())
							{
								model.Objects.GetEntity(part.Key)?.Delete();
							}
							else
							{
								EntityManager.SaveWithParent(part, model, preferences);
							}
						}

						ModelManager.SaveCrossReference(model.GetDesignModel(), model);
						Checksum.Save<KBModel>(model);

						if (SavingKBModel != null)
						{
							SavingKBModel(this, new KBModelEventArgs(model));
						}

						// The model is added to the knowledge base only after Commit. An exception
						// earlier leaves the block without committing and skips AfterSaveKBModel.
						tr.Commit();
						model.KB.AddModel(model);
					}

					if (AfterSaveKBModel != null)
					{
						AfterSaveKBModel(this, new KBModelEventArgs(model));
					}

					model.Mode = Mode.View;					
				}
				finally
				{
					if (!onlySynchronization)
					{
						KBStateManager.ReleaseState("Saving", model, lockId);
					}
				}
			}
		}

		public void Delete(KBModel model)
		{
			// Delete has no preferences, so the lambda ignores the second argument and Perform
			// passes null.
			Perform((mdl, _) => this.DeleteInternal(mdl), model);
		}

		private void DeleteInternal(KBModel model)
		{
			Guid lockId = Guid.NewGuid();
			try
			{
				KBStateManager.AcquireState("Deleting", model, lockId);

				KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
				if (this.BeforeDeleteKBModel != null)
				{
					this.BeforeDeleteKBModel(this, e);
				}

				if (e.Cancel)
				{
					throw new GxException(e.CancelMessage);
				}

				using (KnowledgeBase.Transaction tr = model.KB.BeginTransaction())
				{
					// Mode is set to Delete inside the transaction, before the team service
					// disconnects the model and the design model removes it.
					model.Mode = Mode.Delete;

					ITeamDevClientService service = Services.TryGetService<ITeamDevClientService>();
					if (service != null)
					{
						service.DisconnectModel(model);
					}

					ModelManager.Delete(model.GetDesignModel(), model);

					if (this.DeletingKBModel != null)
					{
						DeletingKBModel(this, new KBModelEventArgs(model));
					}

					tr.Commit();
					model.KB.RemoveModel(model);
				}

				if (this.AfterDeleteKBModel != null)
				{
					// This handler gets cancel-style args, but Cancel is not read after this
					// point.
					this.AfterDeleteKBModel(this, new KBModelCancelEventArgs(model));
				}
			}
			finally
			{
				KBStateManager.ReleaseState("Deleting", model, lockId);
			}
		}

		/// <summary>
		/// One lock object per model id, created on first use and never removed here.
		/// </summary>
		private readonly ConcurrentDictionary<int, object> m_Locks = new ConcurrentDictionary<int, object>();

		

		public bool Validate(KBModel model, OutputMessages output)
		{
			if (model == null)
				return false;
			if (output == null)
				throw new System.ArgumentNullException("output");

			bool validated = true;
			foreach (KBModelPart part in model.Parts)
			{
				// Validate is called before the &&, so every part writes to output even after one
				// fails.
				validated = part.Validate(output) && validated;
			}

			return validated;
		}
		#endregion
		private void Perform(Action<KBModel, SavePreferences> action, KBModel model, SavePreferences preferences = null)
		{						
			// Calls for the same model id are serialized; different ids do not block each other.
			lock (m_Locks.GetOrAdd(model.Id, _ => new Object()))
			{
				action(model, preferences);
			}
		}
		
	}
}
