/*
 * Serves the team-work service contract on the server. Each interface method parses a transfer
 * request into a typed request object, usually takes a knowledge-base lock through
 * KBLockingManager, checks the client's knowledge base and resolves the version's design model,
 * then hands the work to BLServices and packs the resulting file or values into a SimpleTransfer
 * or FileTransfer response. Commits and object-lock operations work against the version's mirror
 * model and lock under a mirror-prefixed version name. Uploaded streams are copied to temporary
 * files and produced files are read fully into memory, so most operations can delete their
 * temporary paths in a finally block. Publishing shares a per-instance warning buffer with an
 * event subscription, and checkout and publish raise before and after events around their work.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL.Bulk;
using EldeRen.Server.Common;
using GeneXus.Server.Common.Services;
using GeneXus.Server.Common.Services.Data;
using EldeRen.Server.Contracts;
using EldeRen.Server.Contracts.Helpers;
using EldeRen.Server.Services.Helpers;
using EldeRen.Server.Services.Managers;
using EldeRen.Server.Services.Tools;
using EldeRen.Server.Services.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using NormeTra.Common;
using NormeTra.Common.Catalog;
using NormeTra.Common.Extensions;
using NormeTra.Common.Helpers;
using KBManager = NormeTra.Common.KBManager;

namespace EldeRen.Server.Services
{
	/// <summary>
	/// Explicit implementation of ITeamWorkService2. Its instance state is the authorization
	/// manager given at construction and the publish warning buffer, which PublishKB replaces at
	/// the start of each publish.
	/// </summary>
	internal class TeamWorkService2Handler : ITeamWorkService2
	{
		/// <summary>
		/// Page size for every revision query here; GetRevisionChanges also compares page counts
		/// against it to decide whether another page must be fetched.
		/// </summary>
		internal const Int32 PageSize = 50;

		/// <summary>
		/// Collects the missing-type warnings that MissingEntityTypeInKB appends while PublishKB
		/// creates the knowledge base; PublishKB allocates it just before creation and treats any
		/// text left in it as a failure.
		/// </summary>
		private StringBuilder m_PublishKBMessages;

		/// <summary>
		/// Used by Commit for the protected-version permission check and by HostedKBs to decide
		/// which knowledge bases are listed.
		/// </summary>
		private readonly IAuthorizationManager m_AuthorizationManager;

		/// <summary>
		/// Constructor
		/// </summary>
		public TeamWorkService2Handler(IAuthorizationManager authorizationManager)
		{
			m_AuthorizationManager = authorizationManager;
		}

		/// <summary>
		/// Fired before server operation BeforeServerPublishKB
		/// </summary>
		[EventPublication("event://KnowledgeBase/BeforeServerPublishKB")]
		public event EventHandler<ServerKBInfoEventArgs> BeforePublishKB;

		/// <summary>
		/// Fired after server operation AfterServerPublishKB
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterServerPublishKB")]
		public event EventHandler<ServerPublishKBEventArgs> AfterPublishKB;

		/// <summary>
		/// Fired before sever operation BeforeServerCheckout
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeServerCheckout")]
		public event EventHandler<ServerCreateKBArgs> BeforeCheckout;

		/// <summary>
		/// Fired after server operation AfterServerCheckout
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterServerCheckout")]
		public event EventHandler<ServerCreateKBArgs> AfterCheckout;

		/// <summary>
		/// Update2
		/// </summary>
		FileTransfer ITeamWorkService2.Update2(FileTransfer request)
		{
			// Not served: the NotImplementedException is wrapped by FaultManager so the client
			// receives it as a service fault.
			throw FaultManager.Throw(new NotImplementedException("Update2 is not yet implemented"));
		}

		/// <summary>
		/// GetVersionMetadata
		/// </summary>
		SimpleTransfer ITeamWorkService2.GetVersionMetadata(SimpleTransfer request)
		{
			// Runs under an update-action lock for the requested version, and the client's
			// knowledge-base identity is checked before the design model is read.
			OperationData operationData = new OperationData(request);

			using (KBLockingManager.LockKnowledgeBase(operationData.KnowledgeBase, operationData.VersionName, operationData.ClientUser, operationData.ClientInstance, KBLock.UpdateAction))
			{
				Util.CheckValidClientKB(operationData.KnowledgeBase, operationData.ServerKBGuid);

				KBModel model = GXServicesHelper.GetDesignModelFromVersion(GXServicesHelper.GetKB(operationData.KnowledgeBase), operationData.VersionId);

				VersionMetadata versionMetadata = new VersionMetadata();
				versionMetadata.VersionDate = model.VersionDate;

				// Frozen versions take their creation time from their own timestamp and report a
				// revision id; unfrozen versions take the creation time from the mirror version
				// and leave VersionRevision unset.
				if (model.KBVersion.IsFrozen)
				{
					versionMetadata.VersionCreationTimestamp = model.KBVersion.Timestamp;
					// Asks for page 1 with a page size of 2 of commit or SendKB revisions and
					// keeps the id of the last key on that page; Last throws
					// InvalidOperationException when the search finds nothing.
					var entityKeys = KBVersionRevision.GetKeysBySearchPattern(model, "operation:Commit operation:SendKB", 2, 1);
					versionMetadata.VersionRevision = entityKeys.Last().Id;
				}
				else
				{
					GetMirrorModelAndKBVersion(model, out KBModel mirrorModel, out KBVersion mirrorVersion);
					versionMetadata.VersionCreationTimestamp = mirrorVersion.Timestamp;
				}
				foreach (KBModel environment in model.Environment.Models)
				{
					// Each environment gets the earlier of the version creation time and its own
					// version date: with a creation time of 10:00, an environment dated 11:00
					// reports 10:00, while one dated 09:00 keeps 09:00.
					DateTime date = versionMetadata.VersionCreationTimestamp < environment.VersionDate
										? versionMetadata.VersionCreationTimestamp
										: environment.VersionDate;

					versionMetadata.VersionEnvironments.Add(new VersionMetadata.EnvironmentMetadata
					{
						Guid = environment.Guid,
						Name = environment.Name,
						VersionDate = date
					});
				}
				SimpleTransfer response = new SimpleTransfer();
				// The whole metadata object is sent as one string property built by
				// VersionMetadataHelper.
				response.AddString("VersionMetadataInfo", VersionMetadataHelper.ToString(versionMetadata));
				return response;
			}
		}

		/// <summary>
		/// Update
		/// </summary>
		FileTransfer ITeamWorkService2.Update(SimpleTransfer request)
		{
			// filepath stays empty in this method and fileResult is set only once the update file
			// exists; FinallyAction skips paths that are neither a file nor a folder, so only the
			// generated update file is deleted, after its bytes were copied into the response.
			string filepath = String.Empty;
			string fileResult = String.Empty;
			DateTime toRevisionDate = DateTime.MinValue;
			try
			{
				UpdateData updateData = new UpdateData(request);
				// UpdateStatistics separates a real update from a preview only in the log and
				// success messages here; the flag itself travels to the business layer in
				// serverData.
				if (updateData.UpdateStatistics)
				{
					CommonServices.Output.AddLine(Messages.FormatUpdateSinceDateRequestedByUserOnVersion(updateData.UpdateFrom, updateData.GetUIClientUser(), updateData.VersionName, updateData.KnowledgeBase));
				}
				else
				{
					CommonServices.Output.AddLine(Messages.FormatPreviewSinceDateRequestedByUserOnVersion(updateData.UpdateFrom, updateData.GetUIClientUser(), updateData.VersionName, updateData.KnowledgeBase));
				}

				using (KBLockingManager.LockKnowledgeBase(updateData.KnowledgeBase, updateData.VersionName, updateData.ClientUser, updateData.ClientInstance, KBLock.UpdateAction))
				{
					Util.CheckValidClientKB(updateData.KnowledgeBase, updateData.ServerKBGuid);
					KnowledgeBase kb = GXServicesHelper.GetKB(updateData.KnowledgeBase);
					KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, updateData.VersionId);
					// A version id that resolves to no design model is reported with the requested
					// version name and knowledge base.
					if (model == null)
					{
						throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, updateData.VersionName, updateData.KnowledgeBase);
					}
					KBVersion version = model.KBVersion;
					// Frozen versions are refused: an update always targets a version that can
					// still change.
					if (version.IsFrozen)
						throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, updateData.KnowledgeBase);

					// The perma-export cache is used only when the client asks for it and it is
					// enabled on the server; every other option is copied from the request.
					ServerUpdateData serverData = new ServerUpdateData
					{
						KBAlias = updateData.KnowledgeBase,
						Model = model,
						UpdateSince = updateData.UpdateFrom,
						UpdateStatistics = updateData.UpdateStatistics,
						ClientUser = updateData.ClientUser,
						ClientInstance = updateData.ClientInstance,
						IgnoreRevision = updateData.IgnoreVersion,
						AddKBProperties = updateData.ExportKBProps,
						AddVerProperties = updateData.ExportVerProps,
						AddEnvProperties = updateData.ExportEnvProps,
						UsePermaExportCache = updateData.UsePermaExportCache && GXServicesHelper.PermaExportEnabled,
						ExportMetadataActions = updateData.ExportMetadataActions,
						IncludeReferencesDependencies = updateData.IncludeReferencesDependencies,
						ExportAll = updateData.ExportAll,
						ContinuousIntegration = updateData.ContinuousIntegration
					};

					// A target revision id is turned into a timestamp through the first
					// model-entity history record of that revision, and the update stops at that
					// timestamp; an id with no revision fails with InvalidRevisionIdToUpdate.
					if (updateData.ToRevision != null)
					{
						KBVersionRevision toRevision = KBVersionRevision.Get(model, (int)updateData.ToRevision);
						if (toRevision == null)
						{
							throw MessageManager.DorveLiaException(ErrorCode.InvalidRevisionIdToUpdate);
						}
						IModelEntityHistory entity = model.KB.GetModelEntityHistoryByModelEntityKey(model, toRevision.Key).FirstOrDefault();
						serverData.UpdateToTimestamp = entity.Timestamp;
						toRevisionDate = entity.Timestamp;
					}
					// GetUpdateFile returns a file path; its content is read fully into a
					// MemoryStream so the file can be deleted in finally while the response still
					// carries the data.
					fileResult = BLServices.DorveLia.GetUpdateFile(serverData);

					FileTransfer response = new FileTransfer { FileByteStream = new MemoryStream(File.ReadAllBytes(fileResult)) };
					response.AddString("ServerKBName", updateData.KnowledgeBase);
					response.AddGuid("ServerKBGuid", kb.Properties.Guid);
					// ServerNowDate is the server's UTC clock at the moment the response is built.
					response.AddDateTime("ServerNowDate", DateTime.UtcNow);

					// The resolved revision timestamp is echoed only when the client asked for a
					// target revision.
					if (updateData.ToRevision != null)
					{
						response.AddDateTime("UpdateToRevisionServerTimestamp", toRevisionDate);
					}

					response.AddBool("ReplaceLanguageTranslations", true);

					CommonServices.Output.AddLine(updateData.UpdateStatistics ? Messages.UpdateSucceeded : Messages.PreviewSucceeded);
					return response;
				}
			}
			finally
			{
				FinallyAction(filepath, fileResult);
			}
		}

		/// <summary>
		/// PartialUpdate
		/// </summary>
		FileTransfer ITeamWorkService2.PartialUpdate(FileTransfer request)
		{
			string filepath = String.Empty;
			string fileResult = String.Empty;
			try
			{
				// Follows the Update flow, but the client also uploads a file with the objects to
				// update, and the server data carries no metadata, dependency, export-all,
				// continuous-integration or target-revision settings.
				PartialUpdateData updateData = new PartialUpdateData(request);
				CommonServices.Output.AddLine(Messages.FormatPartialUpdateRequest(updateData.GetUIClientUser()));

				using (KBLockingManager.LockKnowledgeBase(updateData.KnowledgeBase, updateData.VersionName, updateData.ClientUser, updateData.ClientInstance, KBLock.UpdateAction))
				{
					Util.CheckValidClientKB(updateData.KnowledgeBase, updateData.ServerKBGuid);
					KnowledgeBase kb = GXServicesHelper.GetKB(updateData.KnowledgeBase);
					KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, updateData.VersionId);
					if (model == null)
					{
						throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, updateData.VersionName, updateData.KnowledgeBase);
					}
					KBVersion version = model.KBVersion;
					if (version.IsFrozen)
						throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, updateData.KnowledgeBase);

					// The uploaded stream is copied to a temporary file so the business layer can
					// read it by path; both that file and the result file are deleted in finally.
					filepath = Path.GetTempFileName();
					StreamHelper.CopyTo(request.FileByteStream, filepath);

					ServerUpdateData serverData = new ServerUpdateData
					{
						KBAlias = updateData.KnowledgeBase,
						Model = model,
						UpdateSince = updateData.UpdateFrom,
						UpdateStatistics = updateData.UpdateStatistics,
						ClientUser = updateData.ClientUser,
						ClientInstance = updateData.ClientInstance,
						IgnoreRevision = updateData.IgnoreVersion,
						AddKBProperties = updateData.ExportKBProps,
						AddVerProperties = updateData.ExportVerProps,
						AddEnvProperties = updateData.ExportEnvProps,
						UsePermaExportCache = updateData.UsePermaExportCache && GXServicesHelper.PermaExportEnabled,
					};

					fileResult = BLServices.DorveLia.GetPartialUpdateFile(serverData, filepath);

					FileTransfer response = new FileTransfer { FileByteStream = new MemoryStream(File.ReadAllBytes(fileResult)) };
					response.AddString("ServerKBName", updateData.KnowledgeBase);
					response.AddGuid("ServerKBGuid", kb.Properties.Guid);
					response.AddDateTime("ServerNowDate", DateTime.UtcNow);
					response.AddBool("ReplaceLanguageTranslations", true);

					return response;
				}
			}
			finally
			{
				FinallyAction(filepath, fileResult);
			}
		}

		/// <summary>
		/// GetVersions
		/// </summary>
		FileTransfer ITeamWorkService2.GetVersions(SimpleTransfer request)
		{
			// A VersionId of -1 means the client sent no current version; then no reminders are
			// loaded and every remindsCount below is 0.
			OperationData operationData = new OperationData(request);

			IEnumerable<KeyValuePair<IKBVersion, KBVersionRevision>> reminds = new List<KeyValuePair<IKBVersion, KBVersionRevision>>();
			if (operationData.VersionId != -1)
			{
				KBModel model = GXServicesHelper.GetDesignModelFromVersion(operationData.KnowledgeBase, operationData.VersionId);
				if (model != null)
				{
					reminds = BLServices.DorveLia.GetCommitReminders(model);
				}
			}

			StringBuilder versions = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(versions))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("Versions");
				// Only visible, non-environment versions are listed. The trunk gets isTrunk; any
				// other version gets parentId, plus isFrozen when it is frozen.
				foreach (KBVersion ver in KBVersion.GetAll(GXServicesHelper.GetKB(operationData.KnowledgeBase), true))
				{
					if (ver.Visible && ver.Model.Type != ModelType.Environment)
					{
						writer.WriteStartElement("Version");
						// Counts the commit reminders whose version guid matches this version,
						// e.g. two reminders pointing at it give remindsCount "2".
						writer.WriteAttributeString("remindsCount", reminds.Count(rem => rem.Key.Guid == ver.Guid).ToString());
						writer.WriteAttributeString("type", ver.Type.ToString());
						writer.WriteAttributeString("id", ver.Id.ToString());
						writer.WriteAttributeString("name", ver.Name);
						writer.WriteAttributeString("guid", ver.Guid.ToString());
						if (ver.IsTrunk)
						{
							writer.WriteAttributeString("isTrunk", ver.IsTrunk.ToString());
						}
						else
						{
							writer.WriteAttributeString("parentId", ver.ParentId.ToString());
							if (ver.IsFrozen)
							{
								writer.WriteAttributeString("isFrozen", ver.IsFrozen.ToString());
							}
						}
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			return new FileTransfer { FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes(versions.ToString())) };
		}

		/// <summary>
		/// Wraps one XML fragment per revision, produced by GetRevisionsHelper, in a Revisions
		/// root. The fragments are written raw, so each must already be well-formed XML;
		/// modelCreationTimestamp is handed unchanged to every fragment.
		/// </summary>
		private static string RevisionsToXml(KBModel model, IEnumerable<KeyValuePair<IKBVersion, EntityKey>> revisions,
																				DateTime modelCreationTimestamp)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("Revisions");

				foreach (KeyValuePair<IKBVersion, EntityKey> revision in revisions)
				{
					writer.WriteRaw(GetRevisionsHelper.GetRevisionXml(model, revision, modelCreationTimestamp));
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			return sb.ToString();
		}

		/// <summary>
		/// GetRevisions
		/// </summary>
		FileTransfer ITeamWorkService2.GetRevisions(SimpleTransfer request)
		{
			// Runs under the get-revisions lock for the requested version; every query below,
			// including the lazy revision sequence, is evaluated before the lock is released.
			GetRevisionsData data = new GetRevisionsData(request);

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.GetRevisionsAction))
			{
				KBModel model;
				KBModel rootModel;

				// Yields the version's model and a root model; when the root model is null no
				// reminders are attached to the revisions.
				GetRevisionsHelper.GetModelsFromMessage(data, out model, out rootModel);

				string searchPattern;
				int page;
				KBVersionRevision revision;
				// The request supplies the search pattern, the page number and an optional
				// revision whose commit date becomes the model creation timestamp, or
				// DateTime.MinValue when there is none.
				GetRevisionsHelper.GetQueryParameters(request, model, out searchPattern, out page, out revision);

				IEnumerable<KeyValuePair<IKBVersion, EntityKey>> revisions;

				// Reminders registered on the root model are narrowed to this model's version and
				// rekeyed to the version given by FromVersion, so a revision that has a reminder
				// is tagged with that version.
				IEnumerable<KeyValuePair<IKBVersion, KBVersionRevision>> reminds = rootModel != null 
								? BLServices.DorveLia.GetCommitReminders(rootModel)
									.Where(rem => rem.Key.Guid == model.KBVersion.Guid)
									.Select(pair => new KeyValuePair<IKBVersion, KBVersionRevision>(
														KBVersion.Get(model.KB, data.FromVersion), pair.Value))
								: new List<KeyValuePair<IKBVersion, KBVersionRevision>>();
				
				// Each key on the page pairs with the version of the reminder whose revision id
				// equals the key's id, or with null when there is none. The sequence is lazy and
				// only runs when RevisionsToXml enumerates it inside the lock.
				revisions = KBVersionRevision.GetKeysBySearchPattern(model, searchPattern, PageSize, page).Select(revKey => new
				{
					VersionInfo = reminds.FirstOrDefault(remind => remind.Value.Id == revKey.Id).Key,
					RevisionKey = revKey
				}).Select(pair => new KeyValuePair<IKBVersion, EntityKey>(pair.VersionInfo, pair.RevisionKey));


				string revisionsResponse = RevisionsToXml(model, revisions, revision != null ? revision.CommitDate : DateTime.MinValue);

				return new FileTransfer { FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes(revisionsResponse)) };
			}
		}

		/// <summary>
		/// Takes the commit-with-KB-properties lock and clears the bring-changes mark of each
		/// listed server revision on the version's design model.
		/// </summary>
		SimpleTransfer ITeamWorkService2.RemoveBringChangesMark(SimpleTransfer request)
		{
			OperationData data = new OperationData(request);

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.CommitWithKBPropertiesAction))
			{
				KBModel model = GXServicesHelper.GetDesignModelFromVersion(data.KnowledgeBase, data.VersionId);

				// A missing ServerRevisionsGuid property falls back to an empty string before
				// parsing.
				string serverRevisionsGuid = request.GetString("ServerRevisionsGuid")?.Value ?? string.Empty;

				IEnumerable<Guid> serverRevisionsGuids = ParseGuids(serverRevisionsGuid);

				foreach (var revisionGuid in serverRevisionsGuids)
				{
					BLServices.DorveLia.RemoveBringChangesMark(model, revisionGuid);
				}

				return new SimpleTransfer();
			}
		}

		/// <summary>
		/// GetObjectRevisions
		/// </summary>
		FileTransfer ITeamWorkService2.GetObjectRevisions(FileTransfer request)
		{
			// The client uploads a description of the objects it wants; only the first object the
			// model matches to it is used.
			GetObjectRevisionsData data = new GetObjectRevisionsData(request);
			KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
			Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

			KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
			if (model == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
			}

			string fileObjXml = Path.GetTempFileName();
			StreamHelper.CopyTo(request.FileByteStream, fileObjXml);

            // Maps the uploaded description to the objects of this model, keyed by guid.
            IDictionary<Guid, KBObject> kbobjects = BLServices.KnowledgeManager.GetModelCorrspondingObjects(model, fileObjXml);

			// An empty dictionary yields a default pair with a null value, so this check also
			// covers the case where nothing matched.
			if (kbobjects.FirstOrDefault().Value == null)
			{
				throw new Exception("Select an object");
			}

			// The page number is read from ServerRevisionsPage through Value directly, so the
			// request must contain that property.
			int currentPage = request.GetInt("ServerRevisionsPage").Value;
			var operations = new[]
			{
							ServerOperations.CommitOperation
			};
			// One page of the object's commit revisions; the version part of each pair is left
			// null because no reminder information is attached here.
			IEnumerable<KeyValuePair<IKBVersion, KBVersionRevision>> revisions =
					KBVersionRevision.GetObjectRevisions(model, kbobjects.FirstOrDefault().Value.Key, PageSize, currentPage, operations)
																	 .ToList()
																	 .Select(rev => new KeyValuePair<IKBVersion, KBVersionRevision>(null, rev));
			IList<KBVersionRevision> kbRevisions = revisions.Select(k => k.Value).ToList();

			// When the object has no commit revision on this page, the same page of the version's
			// SendKB revisions is returned instead, found by searching for the SendKB operation's
			// name.
			if (kbRevisions.Count == 0)
			{
				string searchPattern = "operation:" + PackageManager.Manager.GetOperationDescriptor(ServerOperations.SendKB).Name;
				kbRevisions = KBVersionRevision.GetBySearchPattern(model, searchPattern, PageSize, currentPage)
																 .ToList();
			}

			// Revisions are written without version information and with DateTime.MinValue as the
			// model creation timestamp.
			string revisionsResponse = RevisionsToXml(model, kbRevisions.Select(rev => new KeyValuePair<IKBVersion, EntityKey>(null, rev.Key)), DateTime.MinValue);
			return new FileTransfer { FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes(revisionsResponse)) };
		}

		/// <summary>
		/// Returns the current state of one object of the version as a commit-style file, so the
		/// client can compare it with its own copy. The uploaded object description is saved to a
		/// temporary file, matched against the model, and the result file and the upload are both
		/// deleted in finally.
		/// </summary>
		FileTransfer ITeamWorkService2.GetCurrentVersionObject(FileTransfer request)
		{
			string path = String.Empty;
			string filepath = String.Empty;
			try
			{
				GetServerObjectData getData = new GetServerObjectData(request);

				using (KBLockingManager.LockKnowledgeBase(getData.KnowledgeBase, getData.VersionName, getData.ClientUser, getData.ClientInstance, KBLock.GetObjectAction))
				{
					Util.CheckValidClientKB(getData.KnowledgeBase, getData.ServerKBGuid);
					KBModel model = GXServicesHelper.GetDesignModelFromVersion(getData.KnowledgeBase, getData.VersionId);

					path = Path.GetTempFileName();
					StreamHelper.CopyTo(request.FileByteStream, path);

					KBObject currentObj = null;
					// When several objects match, the loop leaves the last one in currentObj.
					foreach (KBObject obj in BLServices.KnowledgeManager.GetModelCorrspondingObjects(model, path).Values)
					{
						currentObj = obj;
					}

					if (currentObj == null)
					{
						throw new Exception("Object not found");
					}
					var objectHistory = new List<KBObjectHistory>();
					// A single Update-mode history entry built from the object's current key,
					// date, version, name and user lets CreateCommitMessage package only this
					// object.
					var historyItem = new KBObjectHistory(currentObj.Key, currentObj.LastUpdate, currentObj.VersionId, Mode.Update, currentObj.Name, currentObj.UserName);
					objectHistory.Add(historyItem);

					// External objects are not serialized, and a table is exported without its
					// data.
					var exportOptions = ExportOptions.Default;
					exportOptions.SerializationMode = SerializationMode.NoExternalObject;
					if (currentObj.Type == ObjClass.Table)
						exportOptions.SerializationMode |= SerializationMode.DontSerializeTableData;

					// The returned path is read fully into memory and then deleted in finally
					// together with the uploaded copy.
					filepath = KnowledgeManagerVersions.CreateCommitMessage(model, false, objectHistory, exportOptions, DateTime.MinValue, true);
					FileTransfer response = new FileTransfer { FileByteStream = new MemoryStream(File.ReadAllBytes(filepath)) };
					return response;
				}
			}
			finally
			{
				FinallyAction(path, filepath);
			}
		}

		/// <summary>
		/// Commit2
		/// </summary>
		FileTransfer ITeamWorkService2.Commit2(FileTransfer request)
		{
			throw FaultManager.Throw(new NotImplementedException("Commit2 is not yet implemented"));
		}

		/// <summary>
		/// Commit
		/// </summary>
		SimpleTransfer ITeamWorkService2.Commit(FileTransfer request)
		{
			// tempPath receives the uploaded commit file; FinallyAction deletes it however the
			// commit ends.
			string tempPath = String.Empty;
			string tempPathAux = String.Empty;
			try
			{
				CommitData data = new CommitData(request);

				// The comment is validated before any logging or locking, so an invalid comment
				// fails without touching the knowledge base.
				if (!CommitHelper.IsCommitCommentValid(data.Comments))
				{
					throw MessageManager.DorveLiaException(ErrorCode.InvalidCommitComment);
				}

				CommonServices.Output.AddLine(Messages.FormatCommitToVersionOfKBSentBy(data.VersionName, data.KnowledgeBase, data.GetUIClientUser()));
				CommonServices.Output.AddLine(Messages.FormatComments(data.Comments));

				// The lock is taken on the mirror name of the version. LockKB selects the broader
				// commit-with-KB-properties action, and AfterCommitImport relies on that to skip
				// taking a second lock.
				using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, GetMirrorLockVersionName(data.VersionName), data.ClientUser, data.ClientInstance,
																									data.LockKB ? KBLock.CommitWithKBPropertiesAction : KBLock.CommitAction))
				{
					KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
					Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);
					KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
					if (model == null)
					{
						throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);

					}
					KBVersion version = model.KBVersion;
					if (version.IsFrozen)
					{
						throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, data.KnowledgeBase);
					}

					// Committing to a protected version requires the authenticated user to hold
					// the KnowledgeBaseProtectedVersion permission on the knowledge base named in
					// the request.
					if (version.GetProtectedVersion())
					{
						GXServicesHelper.CheckPermissionsAndAuthenticatedUser(request.GetString("ServerKBName").Value, DorveLiaServices.Security.Permissions.KnowledgeBaseProtectedVersion, m_AuthorizationManager);
					}

					KBModel mirrorModel;
					KBVersion mirrorVersion;
					// The commit is imported into the mirror model, not into the design model the
					// client named; a missing mirror version or mirror model fails with
					// NoVersionFound.
					GetMirrorModelAndKBVersion(model, out mirrorModel, out mirrorVersion);

					tempPath = Path.GetTempFileName();
					StreamHelper.CopyTo(request.FileByteStream, tempPath);

					ServerCommitData serverData = new ServerCommitData()
					{
						KBAlias = data.KnowledgeBase,
						FilePath = tempPath,
						Model = mirrorModel,
						Comments = data.Comments,
						ClientInstance = data.ClientInstance,
						ClientUser = data.ClientUser,
						ReplaceLanguageTranlations = data.ReplaceLanguageTranslations,
						ForceCommit = data.ForceCommit,
						TablesCustomInfoCheckEnabled = data.TablesCustomInfoCheckEnabled
					};

					// When the sync state manager reports that this model needs it, the version is
					// first copied into its mirror and the model is then marked as synced, so a
					// following commit skips this step while that mark holds.
					if (VersionSyncStateManager.ShouldSynchronizeToMirrorModel(kb.Guid, model.Id))
					{
						MirrorModelSynchronizer.SynchronizeVersions(version, mirrorVersion);
						VersionSyncStateManager.MarkModelAsSynced(kb.Guid, model.Id);
					}

					// Subscribed only for this commit so each imported object can stop the import
					// on cancellation; the unsubscribe in finally removes the handler even when
					// the commit throws.
					BLServices.DorveLia.OnCommittedObject += DorveLia_OnCommittedObject;

					string commitError;
					// AfterCommitImport runs as a callback inside Commit. A false result carries
					// an optional error text, which becomes the inner exception when present.
					if (!BLServices.DorveLia.Commit(serverData, () => AfterCommitImport(data, kb, mirrorVersion, model, serverData), out commitError))
					{
						if (!string.IsNullOrEmpty(commitError))
							throw new GxException(Messages.CouldNotCommit, new GxException(commitError));
						throw new GxException(Messages.CouldNotCommit);
					}

					// Cached checkout files of this version are discarded, since they no longer
					// reflect the committed state.
					CheckoutFileManager.Instance.ClearCachedFiles(data.KnowledgeBase, data.VersionId);

					SimpleTransfer response = new SimpleTransfer();
					// Commit fills CommitDate and Revision on serverData; both are reported from
					// there.
					response.AddDateTime("ServerCommitDate", serverData.CommitDate);
					response.AddGuid("ServerKBGuid", kb.Properties.Guid);
					CommonServices.Output.AddLine(Messages.FormatCommitNumber(serverData.Revision.Id.ToString()));
					CommonServices.Output.AddLine(Messages.CommitSucceeded);

					return response;
				}
			}
			finally
			{
				BLServices.DorveLia.OnCommittedObject -= DorveLia_OnCommittedObject;
				FinallyAction(tempPath, tempPathAux);
			}
		}

		/// <summary>
		/// Runs as the commit callback. It registers a reminder on the new revision for each
		/// version id listed in VersionsToRemindCommit, then synchronises the mirror into its
		/// parent version. When the commit holds the KB-properties lock (LockKB), synchronisation
		/// runs directly; otherwise it takes a commit-action lock on the plain version name under a
		/// freshly generated client-instance guid.
		/// </summary>
		private void AfterCommitImport(CommitData data, KnowledgeBase kb, KBVersion mirrorVersion, KBModel model,
			ServerCommitData serverData)
		{
			if (data.VersionsToRemindCommit != String.Empty)
			{
				foreach (int id in TeamWorkServiceHelper.ParseVersions(data.VersionsToRemindCommit))
				{
					BLServices.DorveLia.RegisterCommitVersionReminder(model, serverData.Revision, KBVersion.Get(kb, id));
				}
			}

			if (data.LockKB)
				SynchronizeVersions(kb, mirrorVersion);
			else
			{
				using (KBLockingManager.LockKnowledgeBase(kb.Name, data.VersionName, data.ClientUser, Guid.NewGuid(), KBLock.CommitAction))
				{
					SynchronizeVersions(kb, mirrorVersion);
				}
			}
		}

		/// <summary>
		/// Copies the mirror version into its parent version, then drops the cached update file of
		/// the parent's model so the next update is built from the synchronised data.
		/// </summary>
		private void SynchronizeVersions(KnowledgeBase kb, KBVersion mirror)
		{
			KBModel mirrorModel = mirror.Parent.Model;
			MirrorModelSynchronizer.SynchronizeVersions(mirror, mirror.Parent);
			UpdateFileManager.Instance.ClearCachedFile(mirrorModel);
		}

		/// <summary>
		/// Called for each object the commit imports; when WorkingInstanceManager reports the
		/// import session as cancelled, it throws OperationCanceledException so the commit stops at
		/// that object.
		/// </summary>
		private static void DorveLia_OnCommittedObject(object sender, KBObjectStatusArgs e)
		{
			if (WorkingInstanceManager.IsOperationCancelled(e.Import.SessionId))
			{
				throw new OperationCanceledException("Operation cancelled by user");
			}
		}

		/// <summary>
		/// GetCommitFile
		/// </summary>
		FileTransfer ITeamWorkService2.GetCommitFile(SimpleTransfer request)
		{
			string path = String.Empty;
			string pathAux = String.Empty;
			try
			{
				// pathAux stays empty; only the commit file path is deleted in finally.
				GetCommitData data = new GetCommitData(request);
				CommonServices.Output.AddLine(string.Format("Getting revision from '{0}', version '{1}' at '{2}'",
																										data.KnowledgeBase, data.VersionId, data.RevisionTimestamp));
				// A missing knowledge-base name, a VersionId of -1 or a RevisionTimestamp of
				// DateTime.MaxValue all mean a required argument was not sent.
				if (String.IsNullOrEmpty(data.KnowledgeBase) || data.VersionId == -1 || data.RevisionTimestamp == DateTime.MaxValue)
				{
					throw new ArgumentNullException();
				}

				using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.UpdateAction))
				{
					KBModel rootDesignModel = GXServicesHelper.GetDesignModelFromVersion(data.KnowledgeBase, data.VersionId);
					ServerGetCommitData completeData = new ServerGetCommitData()
					{
						Model = rootDesignModel,
						RevisionTimestamp = data.RevisionTimestamp
					};
					// GetCommitFile writes the file and stores its location in
					// completeData.FilePath, which the finally block then deletes.
					BLServices.DorveLia.GetCommitFile(completeData);
					path = completeData.FilePath;

					FileTransfer response = new FileTransfer { FileByteStream = new MemoryStream(File.ReadAllBytes(path)) };
					response.AddString("ServerKBName", data.KnowledgeBase);
					// The requested revision timestamp is echoed back unchanged.
					response.AddDateTime("ServerRevisionTimestamp", data.RevisionTimestamp);

					CommonServices.Output.AddLine(Messages.ChangesSentOK);
					return response;
				}
			}
			finally
			{
				FinallyAction(path, pathAux);
			}
		}

		/// <summary>
		/// GetRevisionChanges
		/// </summary>
		FileTransfer ITeamWorkService2.GetRevisionChanges(SimpleTransfer request)
		{
			// fileResult receives the produced changes file and is deleted in finally once its
			// bytes are in the response.
			string fileResult = String.Empty;
			string fileResultAux = String.Empty;
			try
			{
				GetRevisionChangesData data = new GetRevisionChangesData(request);

				// RevisionTimestamp is nullable here, so the log line includes it only when
				// present.
				if (data.RevisionTimestamp != null)
				{
					CommonServices.Output.AddLine(string.Format("Getting revision from '{0}', version '{1}' at '{2}'", data.KnowledgeBase, data.VersionName, data.RevisionTimestamp));
				}
				else
				{
					CommonServices.Output.AddLine("Getting revision from '" + data.KnowledgeBase + "', version '" + data.VersionName + "'");
				}
				// Uses the same sentinels as GetCommitFile: no name, VersionId -1 or a
				// RevisionTimestamp of DateTime.MaxValue.
				if (String.IsNullOrEmpty(data.KnowledgeBase) || data.VersionId == -1 || data.RevisionTimestamp == DateTime.MaxValue)
					throw new ArgumentNullException();

				using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.UpdateAction))
				{
					KBModel rootDesignModel = GXServicesHelper.GetDesignModelFromVersion(data.KnowledgeBase, data.VersionId);
					// A source revision id overrides FromTimestamp with that revision's timestamp.
					// When no entity has that id, the next existing key from GetKeyStartingAt is
					// used; when there is none, FromTimestamp becomes DateTime.MaxValue.
					if (data.SourceRevisionId != null)
					{
						var key = new EntityKey(typeof(KBVersionRevision).GUID, data.SourceRevisionId.Value);
						var sourceRevision = rootDesignModel.KB.GetEntity(typeof(KBVersionRevision).GUID, data.SourceRevisionId.Value);
						if (sourceRevision == null)
						{
							key = rootDesignModel.KB.GetKeyStartingAt(key);
							if (key != null)
							{
								sourceRevision = rootDesignModel.KB.GetEntity(key.Type, key.Id);
							}
						}
						data.FromTimestamp = (sourceRevision != null) ? sourceRevision.Timestamp : DateTime.MaxValue;
					}

					// Only commit and SendKB revisions are considered in every query below.
					Guid[] operations = new[]
					{
							ServerOperations.CommitOperation,
							ServerOperations.SendKB
					};

					List<KBVersionRevision> commitsList = new List<KBVersionRevision>();

					// removeRevision is the revision just before the requested range; its
					// timestamp becomes the baseline the changes are computed against.
					KBVersionRevision removeRevision = null;

					// With nullable operands, != is false when both are null, so the second clause
					// also sends the no-bounds case to the range branch; the else branch handles
					// equal non-null bounds, that is, a single revision.
					if (data.FromTimestamp != data.RevisionTimestamp || ((!data.FromTimestamp.HasValue) && (!data.RevisionTimestamp.HasValue)))
					{
						bool exportJustAfterXML = false;
						// For one object with no bounds and ExportJustAfterXML set, only the
						// object's latest commit or SendKB revision (page 1, size 1) is fetched;
						// when it has none, the range query below runs instead.
						if (!data.FromTimestamp.HasValue && !data.RevisionTimestamp.HasValue && data.ObjectGuid.HasValue && data.ExportJustAfterXML)
						{
							Entity objectEntity = rootDesignModel.KB.GetEntity(data.ObjectGuid.Value);
							if (objectEntity != null)
							{
								commitsList = KBVersionRevision.GetObjectRevisions(rootDesignModel, objectEntity.Key, 1, 1, operations).ToList();
								exportJustAfterXML = commitsList.Count > 0;
							}
						}

						if (!exportJustAfterXML)
						{
							int i = 1;
							List<KBVersionRevision> revisions;
							// Reads pages until one is short: with PageSize 50, pages of 50, 50
							// and 12 are all appended and the loop stops after the third, and an
							// empty page stops it as well.
							do
							{
								revisions = KBVersionRevision.GetRevisionsByDate(rootDesignModel, data.FromTimestamp, data.RevisionTimestamp,
								  PageSize, i, operations).ToList();
								commitsList = commitsList.Concat(revisions).ToList();
								i++;
							} while (revisions.Count % PageSize == 0 && revisions.Count != 0);
							try
							{
								// With a lower bound, up to two revisions ending at FromTimestamp
								// are fetched to choose the baseline. Any exception in this choice
								// is swallowed and leaves removeRevision null, so the fallback
								// below applies.
								if (data.FromTimestamp != null)
								{
									List<KBVersionRevision> removeCommit = KBVersionRevision.GetRevisionsByDate(rootDesignModel, null, data.FromTimestamp, 2, 1, operations).ToList();

									bool removeCommitOutOfRange = false;
									// The first candidate is chosen when FromTimestamp is later
									// than its commit date, or when it is the only one and its
									// Description equals the SendKB guid text; otherwise the
									// second candidate is the baseline.
									if (removeCommit[0] != null && data.FromTimestamp > removeCommit[0].CommitDate)
									{
										removeCommitOutOfRange = true;
									}

									if (removeCommitOutOfRange || (removeCommit.Count == 1 && removeCommit[0].Description == ServerOperations.SendKB.ToString()))
									{
										removeRevision = removeCommit[0];
									}
									else
									{
										removeRevision = removeCommit[1];
									}

								}
							}
							catch
							{
							}
						}
					}
					else
					{
						// Equal bounds: up to two revisions ending at RevisionTimestamp are read;
						// the second, if present, becomes the baseline and is removed, leaving
						// only the requested revision in the list.
						commitsList = KBVersionRevision.GetRevisionsByDate(rootDesignModel, null, data.RevisionTimestamp, 2, 1, operations).ToList();
						try
						{
							if (commitsList.Count > 1)
							{
								removeRevision = commitsList[1];
								commitsList.RemoveAt(1);
							}
						}
						catch
						{
						}
					}

					// An empty list fails with a message naming the source revision id if one was
					// given, else the from timestamp, else a generic empty-set message.
					if (commitsList.Count == 0)
					{
						if (data.SourceRevisionId != null)
						{
							throw new GxException(Messages.FormatNonRevisionFromId(data.SourceRevisionId.Value));
						}
						else if (data.FromTimestamp != null)
						{
							throw new GxException(Messages.FormatNonRevisionsFrom(data.FromTimestamp.ToString()));
						}
						else
						{
							throw new GxException(Messages.EmptyRevisionsSet);
						}
					}

					DateTime removeTimestamp;
					// Without a baseline revision, the copy date of the last revision's model is
					// used as the baseline timestamp.
					if (removeRevision == null)
					{
						removeTimestamp = commitsList.Last().Model.CopyModelDate;
					}
					else
					{
						removeTimestamp = removeRevision.Timestamp;
					}

					// For one object, ExportJustAfterXML exports the object as it was at the first
					// revision in the list; otherwise the object's changes across the list are
					// computed against the baseline.
					if (data.ObjectGuid != null)
					{
						if (data.ExportJustAfterXML)
						{
							fileResult = BLServices.DorveLia.GetKBObjectRevision(commitsList.First(), data.ObjectGuid.Value);
						}
						else
						{
							fileResult = BLServices.DorveLia.GetRevisionChanges(commitsList, removeTimestamp,
								data.ObjectGuid.Value,data.ExportJustAfterXML, data.IncludeReferencesDependencies);
						}
					}
					else
					{
						fileResult = BLServices.DorveLia.GetRevisionChanges(commitsList, removeTimestamp, data.IncludeReferencesDependencies);
					}

					FileTransfer response = new FileTransfer { FileByteStream = new MemoryStream(File.ReadAllBytes(fileResult)) };
					response.AddString("ServerKBName", data.KnowledgeBase);
					// The reported bounds come from the revisions actually used: the highest and
					// lowest commit dates and revision ids in the list.
					response.AddDateTime("ServerRevisionTimestamp", commitsList.Max(rev => rev.CommitDate));
					response.AddDateTime("ServerRevisionFromTimestamp", commitsList.Min(rev => rev.CommitDate));
					response.AddInt("ServerToRevisionId", commitsList.Max(rev => rev.Id));
					response.AddInt("ServerFromRevisionID", commitsList.Min(rev => rev.Id));

					CommonServices.Output.AddLine(Messages.ChangesSentOK);
					return response;
				}
			}
			finally
			{
				FinallyAction(fileResult, fileResultAux);
			}
		}

		/// <summary>
		/// GetServerVersion
		/// </summary>
		FileTransfer ITeamWorkService2.GetServerVersion(SimpleTransfer request)
		{
			throw FaultManager.Throw(new NotImplementedException("GetServerVersion is not yet implemented"));
		}

		/// <summary>
		/// CheckOut
		/// </summary>
		FileTransfer ITeamWorkService2.CheckOut(SimpleTransfer request)
		{
			// Builds a zipped bulk export of the requested versions, or of the whole knowledge
			// base, that the client loads as its local copy.
			CheckoutData data = new CheckoutData(request);

			// The checkout lock is knowledge-base wide: an empty version name is passed instead of
			// the requested one.
			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, string.Empty, data.ClientUser, data.ClientInstance, KBLock.CheckoutAction))
			{
				KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
				// Registers this instance with the knowledge base's event scope for the whole
				// checkout, which encloses the before and after checkout events raised below.
				using (kb.Events.ScopedParticipation(this))
				{
					// An unknown or absent version falls back to the trunk, and VersionId is
					// overwritten with the resolved id so every later step uses it.
					KBVersion branch = GetVersion(kb, data.VersionId, data.VersionName) ?? KBVersion.GetTrunk(kb);

					data.VersionId = branch.Id;
					KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, branch.Id);
					if (data.FullKB)
					{
						CommonServices.Output.AddLine(Messages.FormatRequestFullCheckout(data.GetUIClientUser(), data.KnowledgeBase));
					}
					else
					{
						CommonServices.Output.AddLine(Messages.FormatRequestedCheckoutFromVersionOfKB(data.GetUIClientUser(), model.KBVersion.Name, data.KnowledgeBase));
					}

					// Connection settings are read from the knowledge base folder and the export
					// target is redirected into its CheckoutDir subfolder.
					KBConnectionInfo kbInfo = KBConnectionInfo.FromFile(Path.Combine(kb.Location, "knowledgebase.connection"));
					kbInfo.DorveLiaData.CheckoutDataPath = Path.Combine(kb.Location, "CheckoutDir");

					ServerCreateKBArgs args = new ServerCreateKBArgs(kb)
					{ FullKB = data.FullKB };
					// The before event is raised before any directory is created; an exception
					// from a handler propagates and aborts the checkout.
					OnBeforeCheckout(args);
					if (!Directory.Exists(kbInfo.DorveLiaData.CheckoutDataPath))
					{
						Directory.CreateDirectory(kbInfo.DorveLiaData.CheckoutDataPath);
					}
					// Each checkout writes into its own guid-named subfolder, so concurrent
					// checkouts never write into the same folder.
					kbInfo.DorveLiaData.CheckoutDataPath = Path.Combine(kbInfo.DorveLiaData.CheckoutDataPath, Guid.NewGuid().ToString());
					if (!Directory.Exists(kbInfo.DorveLiaData.CheckoutDataPath))
					{
						Directory.CreateDirectory(kbInfo.DorveLiaData.CheckoutDataPath);
					}

					string outputPath;

					using (BatchOperationManager.ScopedBatchOperation(kb.DesignModel))
					{
						List<int> versions = new List<int>();
						// With an explicit version list, the cover tree supplies the versions to
						// export, and its root becomes VersionId.
						if (data.CheckoutVersions != string.Empty)
						{
							var coverTree = GetCoverTree(kb, TeamWorkServiceHelper.ParseVersions(data.CheckoutVersions));
							versions = coverTree.Value;
							data.VersionId = coverTree.Key;
						}

						// A full checkout replaces the list with every visible version.
						if (data.FullKB)
						{
							versions =
								KBVersion.GetAll(kb, true).Where(ver => ver.Visible).Select(ver => ver.Id).ToList();
						}
						// GetBulkModels receives the list including the root; the root is then
						// removed, so the export receives only the other versions as additional
						// ones.
						Dictionary<int, List<int>> versionsTree = BLServices.KnowledgeManager.GetBulkModels(model, false, versions);
						versions.Remove(data.VersionId);

						// The cache lookup is keyed by knowledge base, the full flag, the
						// requested version list and the branch id; a hit skips the export
						// entirely.
						FileInfo cachedFile = null;
						if (GXServicesHelper.UseCheckoutCache)
							cachedFile = CheckoutFileManager.Instance.GetCachedFile(kb, data.FullKB,
								data.CheckoutVersions, branch.Id);

						if (cachedFile != null)
							outputPath = cachedFile.FullName;
						else
						{
							IEnumerable<int> outputs = KnowledgeManagerVersions.GetBCPEntityOuptuts(kb, data.ExpectsLastUpdateDate);

							// Format files are generated first; if either that step or the
							// multi-version export fails, the checkout fails with CheckoutFailed
							// naming the connection string and the data path.
							if (BCP.GenerateFormatFiles(kbInfo, OnCheckoutMessage)
									&& BCP.ExportMultipleVersions(kbInfo, versionsTree, OnCheckoutMessage,
										versions, outputs))
							{
								outputPath = Path.Combine(kbInfo.DorveLiaData.CheckoutDataPath, "checkoutResult.zip");
								// The zip is written inside the same per-checkout folder,
								// selecting files by the given pattern, and is offered to the
								// cache when caching is enabled.
								Zipper.ZipDirectory(kbInfo.DorveLiaData.CheckoutDataPath, @"+\.dat$", outputPath);

								if (GXServicesHelper.UseCheckoutCache)
									CheckoutFileManager.Instance.AddFile(model, data.FullKB, data.CheckoutVersions, outputPath,
										GXServicesHelper.CheckoutCacheMaxItems, branch.Id);
							}
							else
								throw MessageManager.DorveLiaException(ErrorCode.CheckoutFailed,
									kbInfo.ConnectionStringFull, kbInfo.DorveLiaData.CheckoutDataPath);
						}
					}
					// The zip is read fully into memory so both it and the per-checkout folder can
					// be deleted further down while the response is still sent.
					MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(outputPath));
					// The after event fires once the data is in memory; its exceptions are only
					// logged by OnAfterCheckout.
					OnAfterCheckout(args);
					FileTransfer response = new FileTransfer()
					{
						FileByteStream = memoryStream
					};
					response.AddString("ServerKBName", data.KnowledgeBase);
					response.AddInt("ServerVersionId", data.VersionId);
					response.AddString("ServerVersionName", branch.Name);
					response.AddGuid("ServerKBGuid", kb.Properties.Guid);
					// ServerNowDate is sent 999 milliseconds ahead of the current UTC time.
					response.AddDateTime("ServerNowDate", DateTime.UtcNow.Add(TimeSpan.FromMilliseconds(999)));
					response.AddBool("FullKnowledgeBase", data.FullKB);
					response.AddString("KbConversion", kb.Properties.GetPropertyValueString("ConversionNumber"));
					response.AddLong("ServerStreamLength", memoryStream.Length);
					var databaseCollation = DataConnection.GetDatabaseCollation(kbInfo);
					response.AddString("DBCollation", databaseCollation);
					DeleteTemp(new[] { outputPath, kbInfo.DorveLiaData.CheckoutDataPath });

					// Statistics failures are reported as warnings and never fail an otherwise
					// successful checkout.
					try
					{
						StatisticsManager.IncrementCheckOut(model, data.ClientUser);
						StatisticsManager.RegisterCheckout(data.KnowledgeBase, model, data.ClientUser, data.ClientInstance);
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddWarningLine("Could not update statistics");
						TraceManager.Error("Could not update statistics", ex);
					}

					CommonServices.Output.AddLine(Messages.CheckoutSucceeded);
					return response;
				}
			}
		}

		/// <summary>
		/// Splits on '|' and parses each part as a Guid, dropping duplicates: "A|B|A" yields A and
		/// B. The sequence is lazy, so parsing happens while the caller iterates.
		/// </summary>
		private static IEnumerable<Guid> ParseGuids(string guids)
		{
			return guids.Split('|').Select(guid => new Guid(guid)).Distinct();
		}

		/// <summary>
		/// Builds, for the requested version ids, a tree of each version and its ancestors up to
		/// the trunk, mapping each id to its children on those paths, then trims it to the lowest
		/// node covering all requests. Example: request {5}, where 5's parent is 3 and 3's parent
		/// is the trunk 0, builds 0→{3}, 3→{5}, 5→{}; the descent removes 0 and 3 and returns (5,
		/// [5]).
		/// </summary>
		private KeyValuePair<int, List<int>> GetCoverTree(KnowledgeBase kb, HashSet<int> includeVersions)
		{
			Dictionary<int, HashSet<int>> tree = new Dictionary<int, HashSet<int>>();

			foreach (int versionId in includeVersions)
			{
				HashSet<int> chilren = new HashSet<int>();
				int iterated = versionId;
				// Climbs from the requested version until it reaches a node already in the tree. A
				// node whose parent is present is attached as that parent's child; otherwise the
				// climb continues upward, and reaching the trunk adds it with the current child
				// set and ends the climb.
				while (!tree.ContainsKey(iterated))
				{
					tree.Add(iterated, chilren);
					KBVersion versionIterated = KBVersion.Get(kb, iterated);
					if (tree.ContainsKey(versionIterated.ParentId))
					{
						tree[versionIterated.ParentId].Add(iterated);
					}
					else
					{
						chilren = new HashSet<int>();
						chilren.Add(iterated);
						iterated = versionIterated.ParentId;
					}
					if (KBVersion.Get(kb, iterated).IsTrunk && !tree.ContainsKey(iterated))
					{
						tree.Add(iterated, chilren);
						break;
					}
				}
			}

			// Descends from key 0 while the current node has exactly one child and was not itself
			// requested, removing each node it passes; prec keeps the last removed node.
			int cover = 0;
			int prec = cover;
			while (tree[cover].Count == 1 && !includeVersions.Contains(cover))
			{
				prec = cover;
				cover = tree[cover].First();
				tree.Remove(prec);
			}

			// When more than one node remains and the cover is not a branch, the last removed node
			// is added back with no children and becomes the cover.
			if (tree.Count != 1 && !KBVersion.Get(kb, cover).IsBranch)
			{
				tree.Add(prec, new HashSet<int>());
				cover = prec;
			}

			return new KeyValuePair<int, List<int>>(cover, tree.Keys.ToList());
		}

		/// <summary>
		/// Resolves a version by name when one is given, else by id, else returns null. Name
		/// matching is case-insensitive after stripping the "(Trunk)" and "(Frozen)" markers, e.g.
		/// "Main (Trunk)" becomes "main"; the id is used only when no name was sent.
		/// </summary>
		private KBVersion GetVersion(KnowledgeBase kb, int versionId, string versionName)
		{
			if (!String.IsNullOrEmpty(versionName))
			{
				versionName = versionName.Replace("(Trunk)", String.Empty).Replace("(Frozen)", String.Empty).Trim();
			}
			if (versionId != -1 && String.IsNullOrEmpty(versionName))
			{
				return KBVersion.Get(kb, versionId);
			}
			if (!String.IsNullOrEmpty(versionName))
			{
				versionName = versionName.ToLower();
				return KBVersion.GetAll(kb, true).FirstOrDefault(ver => ver.Name.ToLower() == versionName);
			}
			return null;
		}

		/// <summary>
		/// Raises BeforeCheckout through a local copy of the delegate; handler exceptions propagate
		/// to CheckOut and abort it.
		/// </summary>
		private void OnBeforeCheckout(ServerCreateKBArgs args)
		{
			EventHandler<ServerCreateKBArgs> beforeCheckoutEvent = BeforeCheckout;
			if (beforeCheckoutEvent != null)
				beforeCheckoutEvent(this, args);
		}

		/// <summary>
		/// Raises AfterCheckout; handler exceptions are written to the output and swallowed so a
		/// completed checkout still returns its data.
		/// </summary>
		private void OnAfterCheckout(ServerCreateKBArgs args)
		{
			try
			{
				EventHandler<ServerCreateKBArgs> afterCheckoutEvent = AfterCheckout;
				if (afterCheckoutEvent != null)
					afterCheckoutEvent(this, args);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine("An exception occurred while firing an after checkout event", ex);
			}
		}

		/// <summary>
		/// PublishKB
		/// </summary>
		SimpleTransfer ITeamWorkService2.PublishKB(FileTransfer request)
		{
			// Temporary folder that receives the extracted upload; it is deleted in finally
			// together with the uploaded file.
			string path = PathHelper.CreateTemporaryPath("Publish");
			TraceManager.DebugF($"Temporary path created '{path}'");
			string tokenOutFile = string.Empty;
			DateTime insertVersionDate = DateTime.UtcNow;
			// Rounds up to the next whole second at millisecond precision: 12:00:00.250 gains 750
			// ms and becomes 12:00:01.000, and a value already at .000 gains a full second.
			insertVersionDate = insertVersionDate.AddMilliseconds(1000 - insertVersionDate.Millisecond);
			try
			{
				PublishKBData data = new PublishKBData(request);

				CommonServices.Output.AddLine(Messages.FormatRequestedPublishOfKB(data.GetUIClientUser(), data.KnowledgeBase));

				// The name is validated before any lock is taken or anything is written.
				TeamWorkServiceHelper.ValidateKbName(data.KnowledgeBase);

				using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.PublishAction))
				{
					KBConnectionInfo kbInfo = new KBConnectionInfo();
					// Every publish gets a new knowledge-base guid, and the database name combines
					// a fixed prefix, the KB name and that guid, so each publish gets its own
					// database.
					kbInfo.NewKBGuid = Guid.NewGuid();
					kbInfo.EnableMultiUser = false;
					KBDefaults.SetDefaults(kbInfo, data.KnowledgeBase);
					kbInfo.DorveLiaData.FromBcp = true;
					kbInfo.StorePassword = true;
					kbInfo.DBName = "GXS_" + data.KnowledgeBase + "_" + kbInfo.NewKBGuid;
					kbInfo.KbConversions = data.KBConversion;
					// The versions the client sent become the knowledge base's version list, with
					// VersionId as the root.
					kbInfo.DorveLiaData.Versions = TeamWorkServiceHelper.ParseVersions(data.SendedVersions).Select(ver => new KBConnectionInfo.DorveLiaInfo.Version
					{
						Id = ver
					}).ToList();
					kbInfo.DorveLiaData.RootId = data.VersionId;

					// The target folder must not exist yet; an existing folder fails with
					// InvalidFolderName before anything is written.
					if (!Directory.Exists(kbInfo.Directory))
					{
						Directory.CreateDirectory(kbInfo.Directory);
					}
					else
					{
						throw MessageManager.DorveLiaException(ErrorCode.InvalidFolderName, data.KnowledgeBase);
					}
					// Raised with the prepared connection info, before the upload is written or
					// the knowledge base is created.
					OnBeforePublish(kbInfo);

					tokenOutFile = Path.Combine(kbInfo.Directory, "kb.data");
					TraceManager.DebugF($"Temporary file created '{tokenOutFile}'");
					// The upload is saved as kb.data in the new knowledge-base folder and
					// extracted into the temporary path, which becomes the data source for
					// creation.
					ServiceHelper.WriteStream(request.FileByteStream, tokenOutFile);

					Zipper.ExtractZip(tokenOutFile, path);

					kbInfo.DorveLiaData.CheckoutDataPath = path;
					if (!string.IsNullOrEmpty(data.Collation))
					{
						kbInfo.Collation = data.Collation;
					}

					KnowledgeBase kb;
					SimpleTransfer response;

					try
					{
						// The buffer must exist before Create, because MissingEntityTypeInKB
						// appends to it while creation runs.
						this.m_PublishKBMessages = new StringBuilder();

						// Participating in the events service during Create lets
						// MissingEntityTypeInKB receive missing-type events; any text collected
						// aborts the publish with those warnings, and the catch below cleans up.
						using (EventsService.Events.ScopedParticipation(this))
							kb = KnowledgeBase.Create(kbInfo, null, kbInfo.Directory, false, DateTime.Now);
						string warnings = this.m_PublishKBMessages.ToString();
						if (!string.IsNullOrEmpty(warnings))
							throw new GxException(warnings);

						using (kb.Events.ScopedParticipation(this))
						{
							using (BatchOperationManager.ScopedBatchOperation(kb.DesignModel))
							{
								CommonServices.Output.AddLine(Messages.FormatKBCreated(data.KnowledgeBase));

								// The created knowledge base must contain a prototype model; then
								// the initial revision is stamped with insertVersionDate,
								// otherwise publishing fails with NoPrototypeFound.
								if (kb.Models.Any(model => model.Type == ModelType.Prototype))
								{
									CreateRevision(kb, data.ClientUser, insertVersionDate);
								}
								else
								{
									throw MessageManager.DorveLiaException(ErrorCode.NoPrototypeFound);
								}

								// The property stores the inverse of WWLocks: true stores "No",
								// false stores "Yes".
								kb.Properties.SetPropertyValue("ServerTeamDevLockModel", data.WWLocks ? "No" : "Yes");
								kb.Properties.Save();

								CommonServices.Output.AddLine(Messages.AddingToCatalog);
								byte[] kbAdditionalInfo;
								// Without a client image, one file from the NewKBImages folder is
								// picked by catalog size: with 7 catalog entries and 3 files,
								// files[7 % 3] = files[1] is used.
								if (data.KBImage == null || data.KBImage.Length == 0)
								{
									if (Directory.Exists(Path.Combine(PathHelper.StartupPath, "..", "NewKBImages")))
									{
										string[] files = Directory.GetFiles(Path.Combine(PathHelper.StartupPath, "..", "NewKBImages"));
										if (files.Length > 0)
											data.KBImage = File.ReadAllBytes(files[KBCatalogService.Entries.Count() % files.Length]);
									}
								}
								kbAdditionalInfo = GetKBAddtionalInfoByteArray(kb, data);
								KBCatalogService.Add(new KBCatalogEntry(kb.Guid, data.KnowledgeBase, kbInfo.Directory, kbAdditionalInfo, true));
								CommonServices.Output.AddLine(Messages.FormatAddCatalogOK(data.KnowledgeBase));
								try
								{
									StatisticsManager.RegisterPublish(data.KnowledgeBase, kb.DesignModel, data.ClientUser, data.ClientInstance);
								}
								catch (Exception ex)
								{
									TraceManager.Error("Could not register publish operation", ex);
								}
								// When requested, insertVersionDate is saved for every object
								// descriptor on each version's design model, and with
								// InsertModelVersionDate also as an independent date for each
								// environment model and for the version's own model.
								if (data.InsertVersionDate)
								{
									IList<Guid> descriptorsGuid = PackageManager.Manager.GetKBObjectDescriptors().Select(descriptor => descriptor.Id).ToList();
									foreach (KBVersion ver in KBVersion.GetAll(kb, true))
									{
										KBModel model = ver.Model;
										if (model.Type == ModelType.Design)
											model.SaveEntitiesDate(descriptorsGuid, 502, 0, insertVersionDate, false);
										if (data.InsertModelVersionDate)
										{
											foreach (KBModel environment in ver.Environment.Models.Concat(Enumerable.Repeat(model, 1)))
												Entity.SaveEntityIndependentDate(model, environment.Key, 502, 0, insertVersionDate);
										}
									}
								}
								KBManager.Instance.Add(kb);
								OnAfterPublishKB(kb);
								GXServicesHelper.CreateKBApp(kb.Guid, kb.Name, data.ClientUser);
							}
						}
					}
					catch (Exception)
					{
						try
						{
							CleanUp(kbInfo);
						}
						catch (Exception cex)
						{
							CommonServices.Output.AddErrorLine(Messages.FormatUnrecoverableErrorCreatingKB(data.KnowledgeBase));
							CommonServices.Output.AddErrorLine(Messages.FormatErrorCleaningUp(cex.Message));
						}
						throw;
					}
					response = new SimpleTransfer();
					response.AddString("ServerKBName", data.KnowledgeBase);
					response.AddInt("ServerVersionId", KBVersion.GetTrunk(kb).Id);
					response.AddGuid("ServerKBGuid", kb.Properties.Guid);
					response.AddDateTime("ServerNowDate", DateTime.UtcNow.Add(TimeSpan.FromMilliseconds(999)));

					// ServerInsertedModelVersionDate is always reported as true, while the
					// inserted date itself is sent only when it was written.
					response.AddBool("ServerInsertedModelVersionDate", true);
					if (data.InsertVersionDate)
					{
						response.AddDateTime("ServerInsertedVersionDate", insertVersionDate);
					}

					CommonServices.Output.AddLine(Messages.PublishSucceeded);

					return response;
				}
			}
			finally
			{
				// The request stream is closed whether publishing succeeded or not.
				if (request != null)
					request.FileByteStream?.Close();

				// When the server is set to keep publish temp files, the top-level files of the
				// extraction folder are copied into a new publishTmp folder under the
				// knowledge-base root; copy errors are ignored, and the temporary paths are
				// deleted either way.
				if (!GXServicesHelper.DeletePublishTmpFiles)
				{
					try
					{
						string directoryToCopyFiles = Path.Combine(ServerConfig.KnowledgeBaseRootFolder, "publishTmp" + Guid.NewGuid().ToString());
						TraceManager.DebugF($"Moving temp files to directory: {directoryToCopyFiles}");
						Directory.CreateDirectory(directoryToCopyFiles);
						foreach (string file in Directory.GetFiles(path))
						{
							string destFile = Path.Combine(directoryToCopyFiles, Path.GetFileName(file));
							File.Copy(file, destFile, true);
						}
					}
					catch { }
				}

				FinallyAction(tokenOutFile, path);
			}

		}

		/// <summary>
		/// Packs the catalog description of the new knowledge base, stamped with the current UTC
		/// time as publish date, into the byte form stored in its catalog entry.
		/// </summary>
		private static byte[] GetKBAddtionalInfoByteArray(KnowledgeBase kb, PublishKBData data)
		{

			KBInformationData info = new KBInformationData
			{
				Name = kb.Name,
				Description = data.Description,
				URL = data.Url,
				Tags = data.Tags,
				Image = data.KBImage,
				PublishUser = data.ClientUser,
				PublishDate = DateTime.UtcNow
			};
			info.SetTeamDevMode(kb);
			return KBInformationHelper.GetKBAddtionalInfoByteArray(info);
		}

		/// <summary>
		/// Receives missing-type events during KnowledgeBase.Create in PublishKB: the first one
		/// writes an introduction, each adds one line describing the type, and WarnMissingType is
		/// cleared so the warning is only reported through this buffer. It relies on PublishKB
		/// having created the buffer first.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/MissingEntityTypeInKB")]
		private void MissingEntityTypeInKB(object sender, KBMissingTypeEventArgs args)
		{
			if (m_PublishKBMessages.Length == 0)
			{
				m_PublishKBMessages.Append(Jalnora.Architecture.Common.Resources.Messages.FormatWarnMissingTypeDescriptorIntro(args.KB.Location, ProductVersionHelper.Info.ProductName));
			}
			m_PublishKBMessages.AppendLine();
			m_PublishKBMessages.Append(Jalnora.Architecture.Common.Resources.Messages.FormatWarnMissingTypeDescriptor(args.Type.Name, args.Type.Description, args.Type.Id, args.Type.ProviderName, args.Type.ProviderId));
			args.WarnMissingType = false;
		}

		/// <summary>
		/// OnBeforePublish
		/// </summary>
		private void OnBeforePublish(KBConnectionInfo kbInfo)
		{
			// The handler is raised inside the events-service participation scope and from a local
			// copy of the delegate; exceptions from it propagate and abort PublishKB.
			using (EventsService.Events.ScopedParticipation(this))
			{
				var handler = BeforePublishKB;
				if (handler != null)
					handler(this, new ServerKBInfoEventArgs(kbInfo));
			}
		}

		/// <summary>
		/// OnAfterPublishKB
		/// </summary>
		private void OnAfterPublishKB(KnowledgeBase kb)
		{
			// Exceptions from after-publish handlers are only written to the output, so a created
			// and catalogued knowledge base is still reported as published.
			try
			{
				if (AfterPublishKB != null)
					AfterPublishKB(this, new ServerPublishKBEventArgs(kb));
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine("An exception occurred while firing an after publish event", ex);
			}
		}



		/// <summary>
		/// WhatsUp
		/// </summary>
		SimpleTransfer ITeamWorkService2.WhatsUp(SimpleTransfer request)
		{
			// Status poll for a client instance: it fails with the business-layer error while that
			// layer has not started, rejects a request without ClientInstance, and returns the
			// instance's queued messages with InstanceFinished set when the instance is no longer
			// running. Every exception is logged and returned as a fault.
			SimpleTransfer response = new SimpleTransfer();
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				GuidProp clientInstance = request.GetGuid("ClientInstance");
				if (clientInstance == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.NotValidRequest);
				}

				bool isRunning;
				response.Messages = WorkingInstanceManager.GetInstanceMessages(clientInstance.Value, out isRunning);
				response.AddBool("ServerWait4Status", true);
				response.AddBool("InstanceFinished", !isRunning);
				return response;
			}
			catch (Exception ex)
			{
				TraceManager.Error("An error occurred while checking the status", ex);
				throw FaultManager.Throw(ex);
			}
		}

		/// <summary>
		/// Forwards each export message to the output; the severity is not used.
		/// </summary>
		private void OnCheckoutMessage(string message, int severity)
		{
			CommonServices.Output.AddLine(message);
		}

		/// <summary>
		/// Each path may be a file or a folder and is checked for both; an empty or nonexistent
		/// path matches neither and is skipped. A failure on one path is logged and the remaining
		/// paths are still processed.
		/// </summary>
		private void DeleteTemp(IEnumerable<String> paths)
		{
			foreach (String path in paths)
			{
				try
				{
					if (File.Exists(path))
					{
						File.Delete(path);
						TraceManager.DebugF($"Temporary file deleted '{path}'");
					}
					if (Directory.Exists(path))
					{
						Directory.Delete(path, true);
						TraceManager.DebugF($"Temporary folder deleted '{path}'");
					}
				}
				catch (Exception ex)
				{
					TraceManager.Error("Could not delete " + path, ex);
				}
			}
		}

		/// <summary>
		/// FinallyAction
		/// </summary>
		private void FinallyAction(params String[] tempFiles)
		{
			// Wraps DeleteTemp so cleanup in finally blocks never replaces the exception or result
			// of the operation.
			try
			{
				DeleteTemp(tempFiles);
			}
			catch (Exception ex)
			{
				TraceManager.Error("Error finalizing", ex);
			}
		}

		/// <summary>
		/// Delegates creation of the first revision of a newly published knowledge base, stamped
		/// with hostedTime and the publishing user.
		/// </summary>
		private static void CreateRevision(KnowledgeBase kb, string user, DateTime hostedTime)
		{
			BLServices.DorveLia.CreateInitialRevision(kb, user, hostedTime);
		}

		/// <summary>
		/// Undoes a failed publish: drops the database only when it exists, then deletes the
		/// knowledge-base folder and its contents if present.
		/// </summary>
		private static void CleanUp(KBConnectionInfo kbInfo)
		{
			if (DataConnection.CheckConnection(kbInfo, false).DbExists)
			{
				DataConnection.DropDatabase(kbInfo);
			}
			if (Directory.Exists(kbInfo.Directory))
			{
				Directory.Delete(kbInfo.Directory, true);
			}
			TraceManager.InfoF($"Cleaned up info about '{kbInfo.DBName}'");
		}

		/// <summary>
		/// CancelCommitOparation
		/// </summary>
		SimpleTransfer ITeamWorkService2.CancelCommitOparation(SimpleTransfer request)
		{
			// Marks the client instance as cancelled and echoes the request back unchanged; a
			// commit in progress sees the cancellation through DorveLia_OnCommittedObject.
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}
				Guid clientInstance = request.GetGuid("ClientInstance").Value;
				WorkingInstanceManager.CancelOperation(clientInstance);

				return request;
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		/// <summary>
		/// WasCommitOk
		/// </summary>
		SimpleTransfer ITeamWorkService2.WasCommitOk(SimpleTransfer request)
		{
			// Reports whether a commit of the given client instance is still running and, once it
			// is not, the commit date of its revision.
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				StringProp serverKBName = request.GetString("ServerKBName");
				IntProp serverVersionId = request.GetInt("ServerVersionId");
				GuidProp clientInstance = request.GetGuid("ClientInstance");
				SimpleTransfer response = new SimpleTransfer();
				bool isWorking = WorkingInstanceManager.IsInstanceWorking(clientInstance.Value);
				// DateTime.MinValue stays in the response when the commit is still running or no
				// revision was found for the instance.
				DateTimeProp serverCommitDate = new DateTimeProp("ServerCommitDate", DateTime.MinValue);

				response.AddBool("ServerOperationInProgress", isWorking);
				response.Properties.Add(serverCommitDate);

				if (isWorking)
				{
					CommonServices.Output.AddLine("Commit operation is still in process");
					return response;
				}

				// Revisions are searched in the mirror model, where Commit imports, by the
				// client-instance guid string; only the first matching entity is loaded.
				KBModel model = GXServicesHelper.GetDesignModelFromVersion(GXServicesHelper.GetKB(serverKBName.Value), serverVersionId.Value).MirrorModel();
				KBVersionRevision revision = null;
				foreach (Entity entityRevision in model.Objects.GetEntities(typeof(KBVersionRevision).GUID, clientInstance.Value.ToString()))
				{
					revision = new KBVersionRevision(model);
					KBVersionRevision.LoadFrom(revision, entityRevision);
					break;
				}
				if (revision != null)
				{
					serverCommitDate.Value = revision.CommitDate;
				}
				return response;
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		/// <summary>
		/// LockObjects
		/// </summary>
		FileTransfer ITeamWorkService2.LockObjects(FileTransfer request)
		{
			// Locks the objects described in the uploaded file for the caller and returns the
			// business layer's result file.
			LocksData data = new LocksData(request);

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, GetMirrorLockVersionName(data.VersionName), data.ClientUser, data.ClientInstance, KBLock.LockAction))
			{
				KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
				Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

				// Object locking is only available when the knowledge base uses the KBLocking
				// collaboration model.
				if (BLServices.DorveLia.GetCollaborationModel(kb) != TeamCollaborationModel.KBLocking)
				{
					throw new Exception(Messages.WrongOperation);
				}

				KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
				if (model == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
				}
				KBVersion version = model.KBVersion;
				if (version.IsFrozen)
				{
					throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, data.KnowledgeBase);
				}

				KBModel mirrorModel;
				KBVersion mirrorVersion;
				GetMirrorModelAndKBVersion(model, out mirrorModel, out mirrorVersion);
				string filepath = Path.GetTempFileName();
				StreamHelper.CopyTo(request.FileByteStream, filepath);

				ServerLockData agd = new ServerLockData
				{
					KBAlias = data.KnowledgeBase,
					FilePath = filepath,
					Model = mirrorModel,
					ClientInstance = data.ClientInstance,
					ClientUser = data.ClientUser
				};

				FileTransfer rtn = new FileTransfer()
				{
					Messages = new List<ServerMessage>(),
					Properties = new List<TransferProp>()
				};
				// Lock returns updated lock data whose FilePath points at the result file, read
				// fully into the response.
				agd = BLServices.DorveLia.Lock(agd);
				rtn.FileByteStream = new MemoryStream(File.ReadAllBytes(agd.FilePath));
				ServerMessage msg = new ServerMessage(MessageType.Status, Messages.LockCompleted);
				rtn.Messages.Add(msg);
				return rtn;
			}
		}

		/// <summary>
		/// StealObjects
		/// </summary>
		FileTransfer ITeamWorkService2.StealObjects(FileTransfer request)
		{
			// Takes over locks on the uploaded objects; unlike LockObjects, the knowledge base and
			// collaboration model are checked before the mirror lock is taken.
			LocksData data = new LocksData(request);
			KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
			Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

			if (BLServices.DorveLia.GetCollaborationModel(kb) != TeamCollaborationModel.KBLocking)
			{
				throw new Exception(Messages.WrongOperation);
			}

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, GetMirrorLockVersionName(data.VersionName), data.ClientUser, data.ClientInstance, KBLock.LockAction))
			{
				KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
				if (model == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
				}
				KBVersion version = model.KBVersion;
				if (version.IsFrozen)
				{
					throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, data.KnowledgeBase);
				}

				KBModel mirrorModel;
				KBVersion mirrorVersion;
				GetMirrorModelAndKBVersion(model, out mirrorModel, out mirrorVersion);
				string filepath = Path.GetTempFileName();
				StreamHelper.CopyTo(request.FileByteStream, filepath);

				ServerLockData agd = new ServerLockData
				{
					KBAlias = data.KnowledgeBase,
					FilePath = filepath,
					Model = mirrorModel,
					ClientInstance = data.ClientInstance,
					ClientUser = data.ClientUser
				};

				FileTransfer rtn = new FileTransfer()
				{
					Messages = new List<ServerMessage>(),
					Properties = new List<TransferProp>()
				};
				agd = BLServices.DorveLia.StealLock(agd);
				rtn.FileByteStream = new MemoryStream(File.ReadAllBytes(agd.FilePath));
				ServerMessage msg = new ServerMessage(MessageType.Status, Messages.StealLockCompleted);
				rtn.Messages.Add(msg);
				return rtn;
			}
		}

		/// <summary>
		/// UnlockObjects
		/// </summary>
		SimpleTransfer ITeamWorkService2.UnlockObjects(FileTransfer request)
		{
			// Releases the locks on the uploaded objects in the mirror model; a false result from
			// the business layer is turned into a FailedUnlock exception.
			LocksData data = new LocksData(request);
			KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
			Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

			if (BLServices.DorveLia.GetCollaborationModel(kb) != TeamCollaborationModel.KBLocking)
			{
				throw new Exception(Messages.WrongOperation);
			}

			KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
			if (model == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
			}
			KBVersion version = model.KBVersion;
			if (version.IsFrozen)
			{
				throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, data.KnowledgeBase);
			}

			KBModel mirrorModel;
			KBVersion mirrorVersion;
			GetMirrorModelAndKBVersion(model, out mirrorModel, out mirrorVersion);
			string filepath = Path.GetTempFileName();
			StreamHelper.CopyTo(request.FileByteStream, filepath);

			ServerLockData agd = new ServerLockData
			{
				KBAlias = data.KnowledgeBase,
				FilePath = filepath,
				Model = mirrorModel,
				ClientInstance = data.ClientInstance,
				ClientUser = data.ClientUser
			};

			SimpleTransfer rtn = new SimpleTransfer()
			{
				Messages = new List<ServerMessage>(),
				Properties = new List<TransferProp>()
			};

			if (BLServices.DorveLia.Unlock(agd))
			{
				ServerMessage msg = new ServerMessage(MessageType.Status, Messages.UnlockCompleted);
				rtn.Messages.Add(msg);
				return rtn;
			}
			else
			{
				throw new Exception(Messages.FailedUnlock);
			}
		}

		/// <summary>
		/// Resynchronize
		/// </summary>

		FileTransfer ITeamWorkService2.Resynchronize(FileTransfer request)
		{
			// Resynchronises the caller's locks with the mirror model from the uploaded file and
			// returns the business layer's result file.
			LocksData data = new LocksData(request);
			KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
			Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

			if (BLServices.DorveLia.GetCollaborationModel(kb) != TeamCollaborationModel.KBLocking)
			{
				throw new Exception(Messages.WrongOperation);
			}

			KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
			if (model == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
			}
			KBVersion version = model.KBVersion;
			if (version.IsFrozen)
			{
				throw MessageManager.DorveLiaException(ErrorCode.FrozenVersion, version.Name, data.KnowledgeBase);
			}

			KBModel mirrorModel;
			KBVersion mirrorVersion;
			GetMirrorModelAndKBVersion(model, out mirrorModel, out mirrorVersion);
			string filepath = Path.GetTempFileName();
			StreamHelper.CopyTo(request.FileByteStream, filepath);

			ServerLockData agd = new ServerLockData()
			{
				FilePath = filepath,
				Model = mirrorModel,
				ClientInstance = data.ClientInstance,
				ClientUser = data.ClientUser
			};

			FileTransfer rtn = new FileTransfer()
			{
				Messages = new List<ServerMessage>(),
				Properties = new List<TransferProp>()
			};
			agd = BLServices.DorveLia.Resynchronize(agd);
			rtn.FileByteStream = new MemoryStream(File.ReadAllBytes(agd.FilePath));
			ServerMessage msg = new ServerMessage(1, Messages.ResynchronizeCompleted);
			rtn.Messages.Add(msg);
			return rtn;
		}

		/// <summary>
		/// CreateVersion
		/// </summary>
		SimpleTransfer ITeamWorkService2.CreateVersion(SimpleTransfer request)
		{
			// Creates a version from the given one under the new-version lock, using the name and
			// description sent in the request.
			CreateVersionData data = new CreateVersionData(request);

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.NewVersionAction))
			{
				KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
				Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

				KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
				if (model == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
				}

				string verName = request.GetString("ServerNewVersionName").Value;
				string verDesc = request.GetString("ServerNewVersionDescription").Value;
				KBVersion ver;

				// An unfrozen version is frozen into the new version; a frozen version is branched
				// instead, and only the branch gets the protected flag from the request.
				if (!model.KBVersion.IsFrozen)
					ver = KBVersionHelper.FreezeModel(verName, verDesc, model.KBVersion);
				else
				{
					ver = KBVersionHelper.BranchModel(verName, verDesc, model.KBVersion, true);
					ver.SetProtectedVersion(data.IsProtectedVersion);
				}

				SimpleTransfer response = new SimpleTransfer();
				response.AddInt("ServerVersionId", ver.Id);
				return response;
			}
		}

		/// <summary>
		/// DeleteVersion
		/// </summary>
		SimpleTransfer ITeamWorkService2.DeleteVersion(SimpleTransfer request)
		{
			// Removes the given version under the new-version lock after validating the knowledge
			// base and model.
			OperationData data = new OperationData(request);

			using (KBLockingManager.LockKnowledgeBase(data.KnowledgeBase, data.VersionName, data.ClientUser, data.ClientInstance, KBLock.NewVersionAction))
			{
				KnowledgeBase kb = GXServicesHelper.GetKB(data.KnowledgeBase);
				Util.CheckValidClientKB(data.KnowledgeBase, data.ServerKBGuid);

				KBModel model = GXServicesHelper.GetDesignModelFromVersion(kb, data.VersionId);
				if (model == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, data.VersionName, data.KnowledgeBase);
				}

				KBVersionHelper.RemoveVersion(model.KBVersion);

				return new SimpleTransfer();
			}
		}

		/// <summary>
		/// HostedKBs
		/// </summary>
		FileTransfer ITeamWorkService2.HostedKBs(SimpleTransfer request)
		{
			// Lists the hosted knowledge bases returned for the authorization manager as one XML
			// document.
			StringBuilder kbs = new StringBuilder();

			using (XmlWriter writer = XmlWriter.Create(kbs))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("KnowledgeBases");
				foreach (KeyValuePair<string, string> kb in GXServicesHelper.GetHostedKBs(m_AuthorizationManager))
				{
					try
					{
						KBCatalogEntry catalogEntry = KBCatalogService.GetByName(kb.Key);
						// Entries without stored additional info get a KB element generated from
						// their name; otherwise the stored bytes are decoded as UTF-8, NUL
						// characters are stripped, and the text is written raw.
						if (catalogEntry.AdditionalInfo == null || !catalogEntry.AdditionalInfo.Any())
						{
							writer.WriteStartElement("KB");
							KBInformationHelper.GetKBInfoXml(catalogEntry.Name, writer);
							writer.WriteEndElement();
						}
						else
						{
							writer.WriteRaw(Encoding.UTF8.GetString(catalogEntry.AdditionalInfo).Replace("\0", string.Empty));
						}
					}
					catch (Exception ex)
					{
						// A failure on one knowledge base is logged and that entry is skipped, so
						// the rest of the list is still returned.
						TraceManager.Error("Add hosted kb", ex);
					}
				}

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			return new FileTransfer { FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes(kbs.ToString())) };
		}

		/// <summary>
		/// Builds the lock and error name used for a version's mirror, e.g. "Main" becomes "Mirror
		/// - Main".
		/// </summary>
		private string GetMirrorLockVersionName(string versionName)
		{
			return "Mirror - " + versionName;
		}

		/// <summary>
		/// Resolves the mirror version and model of a design model; a missing mirror version or
		/// mirror model fails with NoVersionFound, so callers can use both outputs without null
		/// checks.
		/// </summary>
		private void GetMirrorModelAndKBVersion(KBModel originalModel, out KBModel mirrorModel, out KBVersion mirrorVersion)
		{
			mirrorVersion = originalModel.MirrorModel().KBVersion;
			if (mirrorVersion == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, GetMirrorLockVersionName(originalModel.KBVersion.Name), originalModel.KB.Name);
			}
			mirrorModel = mirrorVersion.Model;
			if (mirrorModel == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoVersionFound, "Mirror model - " + mirrorVersion.Name, originalModel.KB.Name);
			}
		}

		/// <summary>
		/// Finds the version whose name equals versionName exactly, case-sensitive, and returns the
		/// names of its model's prototype environments; First throws InvalidOperationException when
		/// no version matches.
		/// </summary>
		List<string> ITeamWorkService2.GetKBVersionEnvironments(string kbName, string versionName)
		{
			return KBEnvironment.GetPrototypeModels(KBVersion.GetAll(GXServicesHelper.GetKB(kbName), true)
				.First(ver => ver.Name.Equals(versionName)).Model).Select(environment => environment.Name).ToList();
		}
	}
}
