/*
 * Checks a knowledge base before publishing it, disconnects a model or a whole knowledge base from
 * its server, reverts local changes, and creates or checks out server versions. Reverting and
 * checkout both call GetRevertExport, which writes a temporary export of each entity's last
 * synchronized version plus delete actions for local deletions; the caller then imports that file
 * into a model with full-overwrite options. DisconnectKB calls DisconnectModel for each linked
 * model while its own transaction is still open. The disconnect and revert events are raised only
 * after the related transaction work has completed, and checkout commits its transaction only when
 * every receive and import step reports success.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Packages.TeamDevClient.BL.Entities;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using EldeRen.Server.Contracts.Helpers;
using EldeRen.Server.Contracts.Security;
using Jalnora.Packages.TeamDevClient.BL.Clients;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IContinuousIntegrationService
	{
		/// <summary>
		/// 1- Verificar que el KB no es linked
		/// 2- Obtiene información del servidor
		/// 3- Valida que el servidor sea una versión admitida
		/// 4- Valida que si el cliente publica con wwlocks el servidor lo admite
		/// 5- Obtiene los datos necesarios para el publish
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		static KBConnectionInfo PrePublishToServer(PublishKBData data)
		{
			// A linked KB is rejected before any server call is made.
			if (data.Model.KB.GetIsLinkedKB())
				throw new ApplicationException(Messages.CannotSendLinkedKB);

			// The server state returned here supplies the server version, whether write locks are
			// allowed, and whether the server expects the last update date.
			ServerStateManager state = ConnectivityHelper.Instance.CheckServerInfo
				(new ServerInfoHelper()
				{
					Url = data.Url,
					KnowledgeBaseToCheck = data.Alias,
					KeepTryingTimeout = data.KeepTryingOnTimeout,
					Resource = GXResources.ServerAppName,
					Operation = GXActions.Publish,
					GXSUsername = data.User,
					GXSPassword = data.Password,
					GXSAuthToken = data.AuthenticationToken,
					RememberToken = data.RememberToken,
					ClientModel = data.Model
				});

			if (!TeamDevClientService.IsSupportedVersion(state.ServerVersion))
				throw new GxException(Messages.ErrorPublishOldServer);

			// This fails only when the client asks for WWLocks and the server refuses them; if the
			// client does not ask, the server setting is not checked.
			if (data.WWLocks && !state.AllowWWLocks)
				throw new GxException(Messages.NoLocks);

			// Connection data comes from the knowledgebase.connection file in the KB folder, and
			// its checkout data path is redirected to PublishDir under the same folder.
			KBConnectionInfo ckci = KBConnectionInfo.FromFile(Path.Combine(data.Model.KB.Location,
				"knowledgebase.connection"));
			ckci.DorveLiaData.CheckoutDataPath = Path.Combine(data.Model.KB.Location, "PublishDir");
			ckci.DorveLiaData.IncludeLastUpdateDate = state.ExpectsLastUpdateDate;

			// The publish folder is created on first use, so later steps can write to it without
			// checking.
			if (!Directory.Exists(ckci.DorveLiaData.CheckoutDataPath))
				Directory.CreateDirectory(ckci.DorveLiaData.CheckoutDataPath);

			//Borrar el resultado anterior si existe
			string resultZip = Path.Combine(data.Model.KB.Location, "PublishResult.zip");
			if (File.Exists(resultZip))
			{
				File.Delete(resultZip);
			}
			return ckci;
		}

		/// <summary>
		/// Writes only the message text to the common output as a plain line.
		/// </summary>
		static void OnPublishMessage(string message, int severity)
		{
			CommonServices.Output.AddLine(message);
		}

		/// <summary>
		/// Raised once a model's disconnection has been committed.
		/// </summary>
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/DisconnectedModel")]
		public event System.EventHandler<Jalnora.Architecture.Common.Events.KBModelEventArgs> OnDisconnectedModel;

		/// <summary>
		/// Drops the model's link to its remote version and clears its sync dates, all inside one
		/// KB transaction. For a base model it also clears every environment model and deletes
		/// output joins, revision rows, commit data and changelist entities.
		/// </summary>
		public void DisconnectModel(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			// Sets the checkout, last commit and last update dates to DateTime.MinValue, and
			// zeroes the version-independent date of each output type in m_OutputsToClean.
			void cleanModelOutputs(Jalnora.Architecture.Common.Objects.KBModel _model)
			{
				_model.CheckoutDate = DateTime.MinValue;
				_model.LastCommitDate = DateTime.MinValue;
				_model.SetLastUpdateDate(DateTime.MinValue);
				foreach (ModelEntityOutputType outputType in m_OutputsToClean)
					_model.SaveVersionIndependentDate((int)outputType, 0, null);
			}

			using (Jalnora.Architecture.Common.Objects.KnowledgeBase.Transaction tr = model.KB.BeginTransaction())
			{
				model.ResetProperty("RemoteVersion");
				model.ResetProperty("RemoteVersionId");
				cleanModelOutputs(model);

				// The model is saved in place; no new model version is created for the disconnect.
				model.Save(new Jalnora.Udm.Framework.SavePreferences() { CreateNewVersion = false });
				// Only a base model owns the KB-level sync data, so the deletions below run only
				// for it.
				if (Jalnora.Architecture.Common.Objects.KBModel.IsBaseModel(model))
				{
					foreach (KBModel m in model.Environment.Models)
						cleanModelOutputs(m);

					// Borrar los join (no se borran en cascada)
					foreach (ModelEntityOutputType entityType in m_OutputsToClean)
						model.KB.DeleteModelEntityOutput(model, (int)entityType);

					//Borrar la información de AU al igual que se borra el join
					foreach (KBVersionRevision rev in KBVersionRevision.GetAll(model))
						rev.Delete();

					// Borrar commit data
					var commitDataEntities = model.GetEntitiesByType(typeof(CommitDataEntity).GUID);
					foreach (Entity entity in commitDataEntities)
						entity.Delete();

					// Borrar Changelist
					var changelistEntities = model.GetEntitiesByType(typeof(ChangelistEntity).GUID);
					foreach (Entity entity in changelistEntities)
						entity.Delete();
				}
				// The commit comes before the event, so handlers observe the committed state.
				tr.Commit();
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot cause a null reference.
				System.EventHandler<Jalnora.Architecture.Common.Events.KBModelEventArgs> h = this.OnDisconnectedModel;
				if (h != null) h(this, new Jalnora.Architecture.Common.Events.KBModelEventArgs(model));
			}
		}

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/DisconnectedKnowledgeBase")]
		public event System.EventHandler<Jalnora.Architecture.Common.Events.KBEventArgs> OnDisconnectedKB;

		/// <summary>
		/// Resets the server link properties of the KB and then disconnects each linked model,
		/// committing everything together at the end.
		/// </summary>
		public void DisconnectKB(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
		{
			using (Jalnora.Architecture.Common.Objects.KnowledgeBase.Transaction tr = kb.BeginTransaction())
			{
				kb.Properties.ResetProperty("VersionRelated");
				kb.Properties.ResetProperty("ServerURI");
				kb.Properties.ResetProperty("RemoteKB");
				kb.Properties.ResetProperty("RemoteKBGuid");
				kb.Properties.ResetProperty("HostedKB");
				kb.Properties.ResetProperty("RemoteVersion");
				kb.Properties.Save();
				// Iterates over a copied list of models. Each DisconnectModel call opens its own
				// transaction inside this one and raises OnDisconnectedModel before the outer
				// commit at the end of this block.
				foreach (KBModel model in kb.Models.ToList())
					if (model.GetIsLinkedVersion())
						DisconnectModel(model);

				tr.Commit();
			}

			// Raised after the transaction block; an exception inside the block skips this line.
			if (this.OnDisconnectedKB != null)
				this.OnDisconnectedKB(this, new Jalnora.Architecture.Common.Events.KBEventArgs(kb));
		}

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterReverObject")]
		public event System.EventHandler<Jalnora.Architecture.Common.Events.KBObjectEventArgs> AfterRevertObject;

		/// <summary>Revert of modified objects.</summary>
		/// <param name="model">Kbmodel where the entities will be reverted.</param>
		/// <param name="entities">Entities of the kb model to revert.</param>
		/// <returns>>Returns true if it  was successfully reverted.</returns>
		public bool RevertEntities(Jalnora.Architecture.Common.Objects.KBModel model, IEnumerable<Jalnora.Udm.Framework.Entity> entities)
		{
			// Empty input returns true without creating or importing any export file.
			if (!entities.Any())
				return true;

			List<KeyValuePair<Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Entity>> entitiesTo;
			string tmpFile;
			// entitiesTo pairs each current entity (Key) with its last synchronized version
			// (Value); tmpFile names the export to import.
			bool success = GetRevertExport(model, entities, out entitiesTo, out tmpFile);

			// Full overwrite makes the imported synchronized content replace the local content,
			// along with the extra properties set below.
			ImportOptions revertOptions = ImportOptions.FullOverwrite;
			revertOptions.SetPropertyValue("ImportKBInformation", true);
			revertOptions.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);
			revertOptions.SetPropertyValue("TeamDevImport", true);

			if (success)
			{
				success = BLServices.KnowledgeManager.ImportFile(tmpFile, model, revertOptions);
				if (success)
				{
					foreach (var entity in entitiesTo)
					{
						// Reverto con la fecha original
						// Hecho con la sola intecion de marcarlo posteriormente como conflicto cuando lo hago commit
						bool found = false;
						bool foundEqualChecksum = false;
						int versionToSearch = entity.Key.VersionId;
						// Walks version ids downward from the current entity's version while they
						// stay above the synchronized one. For example, current 12 and synced 9
						// checks 12, 11 and 10 and stops at the first UncommittedChangesFound.
						// foundEqualChecksum keeps only the last checked result, because each pass
						// overwrites it.
						while (!found && (versionToSearch > entity.Value.VersionId))
						{
							UpdateConflict conflict = model.GetUpdateConflict(entity.Value.Key, versionToSearch);
							found = conflict == UpdateConflict.UncommittedChangesFound;
							foundEqualChecksum = conflict == UpdateConflict.ConflictCanBeResolved;
							versionToSearch--;
						}
						if (found)
						{
							// The date is taken from the synchronized entity, whether it is a
							// model or an object.
							System.DateTime versionDate = (entity.Value as KBModel) != null ? (entity.Value as KBModel).VersionDate : (entity.Value as KBObject).VersionDate;
							// The saved version date is set 12 hours before the synchronized date;
							// for example, 10:00 becomes 22:00 on the previous day. The model's
							// last update date is pulled back to the synchronized date when it is
							// later.
							model.SaveVersionDate(entity.Value.Key, versionDate.AddHours(-12));
							if (model.LastUpdateDate > versionDate)
								model.SetLastUpdateDate(versionDate);
							// The checksum is recomputed from the entity's loaded string and
							// stored as its source checksum.
							Checksum.SaveSource(entity.Value, Checksum.FromString(Checksum.LoadString(entity.Value)));
						}
						//Con este mark como resuelto lo que hago además es sacar de estado el objeto en cuestión
						else if (foundEqualChecksum)
						{
							// Only the current entity's own key is marked as resolved.
							MarkAsResolved(model, Enumerable.Repeat(entity.Key.Key, 1));
						}
						// Every pair gets an output line, whichever branch ran; the event below
						// fires only for KB objects, never for models.
						CommonServices.Output.AddLine(Messages.FormatObjectReverted(entity.Key.GetFullName()));
						if (AfterRevertObject != null && entity.Key is Jalnora.Architecture.Common.Objects.KBObject)
							AfterRevertObject(this, new Jalnora.Architecture.Common.Events.KBObjectEventArgs(model, entity.Key.Key));
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Looks up each entity's local change since the model's last commit date. A deletion
		/// becomes a delete action, and any other change is paired with its last synchronized
		/// version. With onlyDeleted set, non-deleted entities are skipped.
		/// </summary>
		private bool GetRevertExport(Jalnora.Architecture.Common.Objects.KBModel model, IEnumerable<Jalnora.Udm.Framework.Entity> entities, out List<KeyValuePair<Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Entity>> entitiesTo, out string tmpFile, bool onlyDeleted = false)
		{
			entitiesTo = new List<KeyValuePair<Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Entity>>();
			List<ExportAction> actions = new List<ExportAction>();

			Dictionary<EntityKey, Guid> envOriginalGuids = new Dictionary<EntityKey, Guid>();
			foreach (Jalnora.Udm.Framework.Entity objToRevert in entities)
			{
				// A null entry throws before any export is written.
				if (objToRevert == null)
					throw new ArgumentNullException("entity");

				Jalnora.Architecture.Common.Objects.KBObjectHistory hist = GetLocalChange(model.LastCommitDate, model, objToRevert.Key);
				if (hist.Operation == Mode.Delete)
					actions.Add(BLServices.KnowledgeManager.GetDeleteAction(objToRevert));
				else if (!onlyDeleted)
				{
					//Needed to get "DataEmpty" "TransactionEmpty" explicit objects if they exist.
					Jalnora.Udm.Framework.Entity revertTo = model.EntityGetLastSynchedVersion(objToRevert.Key);
					// An entity with no synchronized version cannot be reverted, so the whole
					// export is abandoned.
					if (revertTo == null)
						throw new GxException(Messages.FormatCannotFindRevertVersion(objToRevert.GetFullName()));

					// Finds a live entity with the same identity: objects by type and qualified
					// name in the model, models by name in the KB.
					Func<Jalnora.Architecture.Common.Objects.KBModel, Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Entity> getObjFunc = delegate(Jalnora.Architecture.Common.Objects.KBModel m, Jalnora.Udm.Framework.Entity e)
					{
						if (e.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
							return m.Objects.Get(e.Type, (e as KBObject).QualifiedName);
						else
							return m.KB.Models.Get(e.Name);
					};

					// No avanzar, si el objeto fue previamente eliminado y hay otro objeto con el mismo nombre en la
					// versión actual. 
					if (hist.Operation == Mode.Create && getObjFunc(model, revertTo) != null
						&& !entities.Any(deletedObject =>
							deletedObject.Type == revertTo.Type && deletedObject.Name == revertTo.Name
							&& GetLocalChange(model.LastCommitDate, model, deletedObject.Key).Operation == Mode.Delete))
						throw new GxException(Messages.FormatObjectWithSameNameAlreadyExists(objToRevert.GetFullName()));

					entitiesTo.Add(new KeyValuePair<Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Entity>(objToRevert, revertTo));

					// Tengo que preservar el Guid original del origen, sino el objeto que reverto queda huerfano 
					// y no tengo como hacerlo merge luego con la version target.
					Jalnora.Architecture.Common.Objects.KBModel envModel = objToRevert as Jalnora.Architecture.Common.Objects.KBModel;
					// For local implementation models, the KB's current guid for that key is
					// recorded so the exported metadata carries it.
					if (envModel != null && envModel.Type == Jalnora.Udm.Framework.ModelType.BuiltInType.LocalImplementation)
					{
						Guid origEnvGuid = model.KB.GetEntity(envModel.Key).Guid;
						// Dictionary.Add throws if the same environment model appears twice in the
						// input.
						envOriginalGuids.Add(envModel.Key, origEnvGuid);
					}
				}
			}

			ExportOptions exportOptions = ExportOptions.Default;
			exportOptions.SerializationMode = Jalnora.Architecture.Common.Objects.SerializationMode.Default | Jalnora.Architecture.Common.Objects.SerializationMode.ExportMigratedEnvironment; //Create a BackUp format xpz

			Func<Jalnora.Architecture.Common.Objects.KBModel, ExportOptions, object> getEnvironmentGuid = delegate(Jalnora.Architecture.Common.Objects.KBModel m, ExportOptions opts)
			{
				if (envOriginalGuids.ContainsKey(m.Key))
					return envOriginalGuids[m.Key].ToString();
				else
					return m.Guid.ToString();
			};
			// Each exported model's "guid" metadata is the recorded original guid when one exists,
			// and otherwise its own current guid.
			exportOptions.ExtendedMetadata.AddMetadata<Jalnora.Architecture.Common.Objects.KBModel>("guid", getEnvironmentGuid);

			//Export the objects to a tmp file before importing into the model
			return BLServices.KnowledgeManager.Export(model, entitiesTo.Select(obj => obj.Value), actions, tmpFile = Path.GetTempFileName(), exportOptions);
		}

		#region IContinuousIntegrationService

		#region Services

		/// <summary>
		/// Indica si el server soporta el checksum
		/// </summary>
		/// <param name="kb"></param>
		/// <returns></returns>
		public bool AllowServerChecksum(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
		{
			// The server URL is read from the KB; only that URL is sent for the check.
			return ConnectivityHelper.Instance.AllowServerChecksum(new CommunicationData(null) { Url = GetServerUrl(kb) });
		}

		public void SaveSourceChecksum(Jalnora.Architecture.Common.Objects.KBObject kbObject, string sourceChecksum)
		{
			ServerClientService.SaveSourceChecksum(kbObject, sourceChecksum);
		}
		#endregion

		#region New Version / Checkout
		/// <summary>
		/// Creates the server version and, when requested, immediately checks it out as a local
		/// linked version.
		/// </summary>
		public bool NewVersion(TeamDevelopmentData data, Jalnora.Architecture.Common.Services.NewVersionData versionData, out int newVersionId)
		{
			bool b = NewVersion(data,
			versionData.FromVersion.Id,
			versionData.Name,
			versionData.Description,
			out newVersionId, versionData.CreateProtectedVersion);

			if (b && versionData.CreateLocalLinkedVersion)
			{
				// data.Instance gets a fresh Guid before listing versions and again before the
				// checkout call.
				data.Instance = Guid.NewGuid();
				int versionId = newVersionId;
				// If the new id does not appear in the version list, the result is false even
				// though the server created the version.
				IKBVersion lastVersionCreated = GetVersions(data, false).FirstOrDefault(v => v.Id == versionId);
				data.Instance = Guid.NewGuid();
				if (lastVersionCreated != null)
					b = CheckoutVersion(data, versionData.ParentVersion, lastVersionCreated, versionData.Name, versionData.Description) != null;
				else
					b = false;
			}
			return b;
		}

		/// <summary>
		/// Create a new version in the server and receives the version id created.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="fromVersion">Version from which this is created.</param>
		/// <param name="versionName">Created version name.</param>
		/// <param name="versionDescription">Created version description.</param>
		/// <param name="newVersionId">Out parameter with the new version id.</param>
		/// <param name="createProtectedVersion">Indicates whether the new version will be protected or not</param>
		/// <returns>If the version was created successfully returns TRUE, 
		/// otherwise return FALSE
		/// </returns>
		public bool NewVersion(TeamDevelopmentData data, int fromVersion, string versionName, string versionDescription, out int newVersionId, bool createProtectedVersion)
		{
			// Every exception becomes a false result; EndSection sits after the try/catch, so the
			// section always closes.
			bool success = false;
			try
			{
				CommonServices.Output.StartSection(Messages.CreateNewVersion);
				success = global::Jalnora.Packages.TeamDevClient.BL.Clients.TeamWorkService2Client.Server.NewVersion(data, fromVersion, versionName, versionDescription, out newVersionId, createProtectedVersion);
			}
			catch (Exception e)
			{
				// The out parameter must be assigned on the exception path too, so it gets -1.
				newVersionId = -1;
				TraceManager.Debug(Jalnora.Packages.TeamDevClient.BL.Resources.Messages.CreateNewVersion, e);
				CommonServices.Output.AddErrorLine(e);
			}
			CommonServices.Output.EndSection(Jalnora.Packages.TeamDevClient.BL.Resources.Messages.CreateNewVersion, success);
			return success;
		}

		/// <summary>
		/// Checkout a version in the server and receives into the client to check the changes.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="parentVersion">Version from which this is created.</param>
		/// <param name="remoteVersion"></param>
		/// <param name="versionName">Created version name.</param>
		/// <param name="versionDescription">Created version description.</param>
		/// <returns>If the version was created successfully returns the local version, 
		/// otherwise returns null
		/// </returns>
		public IKBVersion CheckoutVersion(TeamDevelopmentData data, IKBVersion parentVersion, IKBVersion remoteVersion, string versionName, string versionDescription)
		{
			bool success = false;
			KBVersion lastVersion = null;
			try
			{
				CommonServices.Output.StartSection(Messages.CheckoutVersion);

				// The metadata supplies the environments, version date, creation timestamp and
				// revision of the remote version.
				VersionMetadata fromVersionMetadata = global::Jalnora.Packages.TeamDevClient.BL.Clients.TeamWorkService2Client.Server.GetVersionMetadata(new VersionMetadataData(data, remoteVersion));

				using (Jalnora.Architecture.Common.Objects.KnowledgeBase.Transaction tr = data.KB.BeginTransaction())
				{
					CommonServices.Output.AddLine(Messages.CheckoutVersionCreatingLocalVersion);

					// A parent that is already a KBVersion is used directly; any other parent is
					// looked up in the KB by its id.
					KBVersion parentKBVersion = parentVersion as KBVersion ?? KBVersion.Get(data.KB, parentVersion.Id);

					// A frozen parent is branched and filled with received changes. An unfrozen
					// parent is frozen into the new version, and its local changes are then
					// reapplied to the new model.
					if (parentVersion.IsFrozen)
					{
						lastVersion = KBVersionHelper.BranchModel(versionName, versionDescription, parentKBVersion, false);
						// Copies the parent model's outputs for the two listed type ids into the
						// new model.
						lastVersion.KB.CopyModelOutputs(parentKBVersion.Model, lastVersion.Model, new List<int> { 502, 552 });

						// Crea solo los environment models que estaban definidos en la version original.
						foreach (var environment in fromVersionMetadata.VersionEnvironments.ToList())
							lastVersion.CreateModelForVersion(ModelType.BuiltInType.LocalImplementation, environment.Guid, environment.Name);

						SetModelsVersionDate(lastVersion, fromVersionMetadata.VersionDate, fromVersionMetadata.VersionEnvironments);
						SetModelProperties(lastVersion.Model, remoteVersion.Id, remoteVersion.Name, DateTime.UtcNow, fromVersionMetadata.VersionCreationTimestamp, false);

						ITeamDevClientUpdate update;

						ReceiveChangesData receiveData = new ReceiveChangesData()
						{
							Model = lastVersion.Model,
							User = data.User,
							Password = data.Password,
							AuthenticationToken = data.AuthenticationToken,
							RememberToken = data.RememberToken,
							KBProps = false,
							IncludeReferencesDependencies = true
						};

						// A null update returns null from inside the try. The finally block still
						// closes the section with the current success value, and nothing is
						// committed.
						update = JustReceivePartialChanges(receiveData);
						if (update != null)
							success = update.Update();
						else
							return null;

						// success is overwritten here, so only the full receive's result decides
						// the commit on this path.
						update = JustReceiveChanges(receiveData);
						if (update != null)
							success = update.Update();
						else
							return null;
					}
					else
					{
						lastVersion = KBVersionHelper.FreezeModel(versionName, versionDescription, parentKBVersion, false, false);
						lastVersion.KB.CopyModelOutputs(parentKBVersion.Model, lastVersion.Model, new List<int> { 502, 552 });
						// HACK. To avoid merges with 0 commits.
						((Jalnora.Architecture.Common.Objects.IKBVersionInternals)lastVersion).AllowSameParentType = true;
						// The version stays writable while changes are imported and becomes
						// read-only again only on success.
						SetVersionReadOnly(lastVersion, false);

						// Changes are received up to the revision recorded in the metadata and
						// applied to the new model.
						ReceiveChangesData receiveData = new ReceiveChangesData()
						{
							Model = parentKBVersion.Model,
							User = data.User,
							Password = data.Password,
							AuthenticationToken = data.AuthenticationToken,
							RememberToken = data.RememberToken,
							KBProps = false,
							IncludeReferencesDependencies = true,
							ToSpecificRevision = fromVersionMetadata.VersionRevision
						};


						Jalnora.Architecture.Common.Services.ImportOptions revertOptions = ImportOptions.FullOverwrite;
						revertOptions.SetPropertyValue("ImportKBInformation", true);
						revertOptions.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);

						ITeamDevClientUpdate update = JustReceiveChanges(receiveData, lastVersion.Model);
						if (update != null)
							success = update.Update();
						else
							return null;

						// Environment models are created between the full receive and the partial
						// receive, so the partial changes have somewhere to land.
						foreach (var environment in fromVersionMetadata.VersionEnvironments)
							lastVersion.CreateModelForVersion(ModelType.BuiltInType.LocalImplementation, environment.Guid, environment.Name);

						update = JustReceivePartialChanges(receiveData, lastVersion.Model);
						if (update != null)
							success = update.Update();
						else
							return null;

						// Crea el ems con el checksum correcto sobre los objetos de AU
						// Obtiene lo que cambió en el modelo root de origen
						var changesInParent = GetLocalChanges(parentKBVersion.Model).Select(hist => parentKBVersion.Model.GetModelOrKBObjectFromHistory(hist)).Where(ent => ent.Key.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model).ToList();

						if (success)
						{
							List<KeyValuePair<Entity, Entity>> entitiesTo;
							string tmpFile;
							// The assignment inside the condition also records a failed export as
							// failure.
							if (success = GetRevertExport(parentKBVersion.Model, changesInParent, out entitiesTo, out tmpFile))
							{
								success = BLServices.KnowledgeManager.ImportFile(tmpFile, lastVersion.Model, revertOptions);
							}
						}
						// Si todo falla entonces lo recibo sincronicamente
						if (!success)
						{
							// Fallback: receive a full export, extract it, add the revert export
							// file next to its contents, rezip everything and import it in one
							// step.
							receiveData = ReceiveChangesData.GetFromData(data);
							receiveData.ExportAll = true;
							string tempFile = JustReceiveChanges(receiveData, lastVersion.Model)?.FilePath;
							if (tempFile != null)
							{
								string tempDirectory = PathHelper.CreateTemporaryPath("CheckoutVersionSync");
								Zipper.ExtractZip(tempFile, tempDirectory);

								List<KeyValuePair<Entity, Entity>> entitiesTo;
								string tmpFile;
								success = GetRevertExport(parentKBVersion.Model, changesInParent, out entitiesTo, out tmpFile);

								// The revert export keeps its temp file name inside the extracted
								// folder, so a single zip carries both sets of content.
								string fileName2Import = Path.Combine(tempDirectory, new FileInfo(tmpFile).Name);
								File.Copy(tmpFile, fileName2Import, true);

								string zipFileName = Path.GetTempFileName();
								Zipper.ZipFile(fileName2Import, zipFileName, "");
								// Success here requires both the import and the earlier revert
								// export.
								success = BLServices.KnowledgeManager.ImportFile(zipFileName, lastVersion.Model, revertOptions) && success;
							}
						}
						if (success)
						{
							SetModelProperties(lastVersion.Model, remoteVersion.Id, remoteVersion.Name, DateTime.UtcNow, fromVersionMetadata.VersionCreationTimestamp, false);
							SetVersionReadOnly(lastVersion, true);
						}
					}
					// Commit happens only on success; any other outcome disposes the transaction
					// without committing it.
					if (success)
						tr.Commit();
				}
			}
			catch (Exception e)
			{
				TraceManager.Debug(Jalnora.Packages.TeamDevClient.BL.Resources.Messages.CheckoutVersion, e);
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection(Jalnora.Packages.TeamDevClient.BL.Resources.Messages.CheckoutVersion, success);
			}
			// null is returned on failure even when a local version object was already created.
			return success == false ? null : lastVersion;
		}
		#endregion

		#endregion IContinuousIntegrationService
	}
}
