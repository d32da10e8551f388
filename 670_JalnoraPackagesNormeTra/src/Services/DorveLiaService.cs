/*
 * Runs the server side of a team-development workflow over knowledge bases. It imports client
 * commit files inside a KB transaction and records a revision, builds update and revision-diff
 * export files for clients, creates and hosts new knowledge bases, and manages object locks. Most
 * operations take a data object carrying the model, the client identity and a file path, and hand
 * the file work to BLServices.KnowledgeManager and KnowledgeManagerVersions. A lock is a
 * LockEntity record saved in a model and copied into its mirror model, so creating and removing
 * locks touches both. Before/After events are raised through OnEvent, and Before handlers can
 * cancel the lock, unlock, steal and resynchronize operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.NormeTra.Entities;
using Jalnora.Packages.NormeTra.Resources;
using Jalnora.Packages.NormeTra.Services.Search;
using Jalnora.Packages.NormeTra.Tasks;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Layers.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using NormeTra.Common;
using NormeTra.Common.Catalog;
using NormeTra.Common.Extensions;
using NormeTra.Common.Helpers;
using GeneXus.Server.Common;
using EldeRen.Server.Common;

namespace Jalnora.Packages.NormeTra.Services
{
	/// <summary>
	/// Instance state is limited to event handlers and two readonly type sets; every operation
	/// works on the model or KB passed in, so calls share state only through the knowledge base
	/// itself.
	/// </summary>
	[Guid("1DE9B04B-FBFF-4ced-AB67-ED0971BA46C9")]
	public class DorveLiaService : AbstractService, IDorveLiaService
	{
		#region Events

		/// <summary>
		/// This Event is occurred when an object is being imported in a local machine.
		/// For example, a commit in a server -> corresponding objects will be imported in a local machine.
		/// The commit in the local machine will fire the Import object event (for each object).
		/// </summary>
		public event EventHandler<KBObjectStatusArgs> OnCommittedObject;

		/// <summary>
		/// Raised by Commit before the import options are built; the same args object is later
		/// wrapped in ServerAfterCommitArgs for AfterCommit.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeServerCommit")]
		public event EventHandler<ServerCommitArgs> BeforeCommit;

		[KBEventPublication("event://KnowledgeBase/AfterServerCommit")]
		public event EventHandler<ServerAfterCommitArgs> AfterCommit;

		private readonly HashSet<Guid> m_IncludeObjectTypes = new HashSet<Guid>()
		{
			ObjClass.Attribute,
			ObjClass.SDT,
			ObjClass.Domain,
			ObjClass.Group
		};

		private readonly HashSet<Type> m_IncludePropertyTypes = new HashSet<Type>()
		{
			typeof(KBObjectReference),
			typeof(WebPanelReference),
			typeof(LanguageReference)
		};

		#endregion

		#region Commit Public Methods

		/// <summary>
		/// Imports a KMW file with objects that have been changed in a local machine. The information in this file is
		/// verified against the an existing KB in a DorveLia. If everything checks out the objects are imported
		/// into the KB in the DorveLia.
		/// </summary>
		/// <param name="data">The commit data, with the path of the committed objects and the committing model.</param>
		/// <param name="errorMsg">The error message when the commit fails.</param>
		public bool Commit(ServerCommitData data, out string errorMsg)
		{
			// Same as the three-argument overload, with no callback to run after the import.
			return Commit(data, null, out errorMsg);
		}

		/// <summary>
		/// Runs the import inside a KB transaction and commits it only when the import and the
		/// revision creation both succeed; otherwise it rolls back and errorMsg carries the reason.
		/// The optional callback runs inside the same transaction, so anything it writes is
		/// committed or rolled back together with the imported objects.
		/// </summary>
		public bool Commit(ServerCommitData data, Action afterCommitImport, out string errorMsg)
		{
			errorMsg = "";
			// Event participation and the batch operation are both scoped by using blocks, so they
			// end when Commit returns, including when an exception escapes.
			using (data.Model.KB.Events.ScopedParticipation(this))
			{
				using (BatchOperationManager.ScopedBatchOperation(data.Model))
				{
					var commitArgs = new ServerCommitArgs(data);
					// commitArgs.User is read only after BeforeCommit has run, so a value set by a
					// handler reaches the import credentials.
					OnEvent(BeforeCommit, commitArgs);
					
					ImportOptions opts = GetCommitOptions(data);
					opts.UserCredentials = commitArgs.User;

					// The prepared import is executed later by Import() inside the transaction
					// opened below.
					IKnowledgeManagerImport import = BLServices.KnowledgeManager.PrepareImport(new KMFileInfo(data.FilePath), null, data.Model, opts, data.ClientInstance);
					
					bool commitSucceded = false;
					using (KnowledgeBase.Transaction tran = data.Model.KB.BeginTransaction())
					{
						try
						{
							// Import can return false without throwing; that case skips revision
							// creation but still reaches AfterCommit and the rollback.
							commitSucceded = import.Import();

							// CommitDate is copied even when the import failed, so callers see the
							// date of the attempt.
							data.CommitDate = import.LastImportDateTime;

							if (commitSucceded)
							{
								// Revision creation and statistics run only after a successful
								// import. If either throws, commitSucceded is already true, so the
								// catch reports Messages.CouldNotCreateRevision instead of
								// CommitFailed and then clears the flag, which leads to a
								// rollback.
								data.Revision = GXServicesHelper.CreateRevision(import.Model, import.LastImportDateTime,
									data.ClientInstance.ToString(), data.Comments, import.ImportSourceInfo.KBGuid, data.ClientUser, import.Items);

								// The statistics comment has the form "<revisionId>-comments"; for
								// example, revision 42 with comment "fix" gives "<42>-fix".
								StatisticsManager.RegisterCommit(data.KBAlias, data.Model.MirrorModel(), data.ClientUser, data.ClientInstance, "<" + data.Revision.RevisionId + ">-" + data.Comments);
							}
	
							// The callback runs whether Import returned true or false, but not
							// after an exception. An exception it throws after a successful import
							// is reported as a revision failure.
							if (afterCommitImport != null)
							{
								afterCommitImport();
							}
						}
						catch (Exception ex)
						{
							// Output carried by the exception is copied to the general output
							// before the error text is built.
							if (ex is IExceptionWithOutput)
							{
								CommonServices.Output.AddAll(((IExceptionWithOutput)ex).Output, true);
							}
							string msg = commitSucceded ? Messages.CouldNotCreateRevision : Messages.CommitFailed;
							errorMsg = string.Format("{0}: {1}", msg, ex.Message);

							TraceManager.Error(msg, ex);
							commitSucceded = false;
						}

						// AfterCommit fires on success and on failure, with data.Revision as it
						// stands and the final flag. Its own exceptions are only logged, so a
						// handler cannot change the commit outcome.
						try
						{
							ServerAfterCommitArgs afterCommit = new ServerAfterCommitArgs(commitArgs);
							afterCommit.Revision = data.Revision;
							afterCommit.Success = commitSucceded;
							
							OnEvent(AfterCommit, afterCommit);
						}
						catch (Exception ex)
						{
							CommonServices.Output.AddErrorLine("An exception occurred while firing an after commit event", ex);
						}

						// The transaction ends only after AfterCommit, so handlers run while the
						// imported changes are still pending in it.
						if (commitSucceded)
						{
							tran.Commit();
						}
						else
						{
							tran.Rollback();
						}
					}
					
					return commitSucceded;
				}
			}
		}

		/// <summary>
		/// Saves a CommitReminderEntity in the version's model that points at the revision and at
		/// the mirror of the committing model. GetCommitReminders reads these records back, and
		/// RemoveBringChangesMark deletes them by revision Guid.
		/// </summary>
		public void RegisterCommitVersionReminder(KBModel model, KBVersionRevision revision, KBVersion version)
		{
			// When committing and this commit is fast forward should mark the revision that posteriorly will be committed 
			// in the main model

			new CommitReminderEntity(version.Model)
			{
				Revision = revision,
				FromModel = model.MirrorModel()
			}.Save();
		}

		/// <summary>
		/// Lazily walks the CommitReminderEntity records of the model. Reminders whose source model
		/// or its version no longer resolves are skipped silently, so the result can hold fewer
		/// pairs than there are stored reminders.
		/// </summary>
		public IEnumerable<KeyValuePair<IKBVersion, KBVersionRevision>> GetCommitReminders(KBModel model)
		{
			foreach (Entity entity in model.GetEntitiesByType(typeof(CommitReminderEntity).GUID))
			{
				CommitReminderEntity reminderEntity = new CommitReminderEntity(model);
				reminderEntity.LoadFrom(entity);

				KBModel fromModel = reminderEntity.FromModel;
				
				if (fromModel != null && fromModel.KBVersion != null)
				{
					yield return new KeyValuePair<IKBVersion, KBVersionRevision>(fromModel.KBVersion, reminderEntity.Revision);
				}
			}
		}

		#endregion

		#region Search Public Methods

		/// <summary>
		/// Forwards to SearchService without any extra filtering.
		/// </summary>
		public IEnumerable<SearchResultItem> Search(KBModel model, string query)
		{
			return SearchService.Search(model, query);
		}

		#endregion

		#region KBMaintenance

		/// <summary>
		/// Returns 0 on success, or the first failing ErrorCode together with its full message. The
		/// checks run in order: name already in the catalog, invalid name, existing target folder,
		/// unknown template; the first one hit decides the code. Exceptions from later steps, such
		/// as a missing KB image, propagate instead of producing a code.
		/// </summary>
		public int CreateKnowledgeBase(string user, string kbName, string description, string templateId, string imageId, out string message)
		{
			using (EventsService.Events.ScopedParticipation(this))
			{
				message = String.Empty;
				
				if (KBCatalogService.ContainsName(kbName))
				{
					return GetErrorCodeAndMessage(ErrorCode.KBHosted, out message, kbName);
				}
				if (!NameValidator.ValidName(kbName))
				{
					return GetErrorCodeAndMessage(ErrorCode.InvalidKBName, out message, kbName);
				}
				// Each call produces a fresh KB Guid, and the database name embeds it, so two
				// creations with the same name get different database names.
				KBConnectionInfo connInfo = GetConnectionInfo(kbName);

				// An existing folder is refused rather than reused, so the KB is created in a
				// directory made by this call.
				if (!Directory.Exists(connInfo.Directory))
				{
					Directory.CreateDirectory(connInfo.Directory);
				}
				else
				{
					return GetErrorCodeAndMessage(ErrorCode.InvalidFolderName, out message, connInfo.Directory);
				}

				KbTemplate kbTemplate = GetKBtemplate(connInfo.Directory, templateId);

				if (kbTemplate == null)
				{
					return GetErrorCodeAndMessage(ErrorCode.InvalidTemplateId, out message, templateId);
				}

				KnowledgeBase kb = KnowledgeBase.Create(connInfo, kbTemplate, connInfo.Directory, false, DateTime.MinValue);

				string kbUser = user;
				// One timestamp, rounded up to a whole second, is used for the initial revision
				// and for every entity date saved below, so all of them agree.
				DateTime versionDate = GetInitialVersionDate();
				CreateInitialRevision(kb, kbUser, versionDate);

				// Puts the KB in lock mode; GetCollaborationModel reads any value other than "No"
				// as TeamCollaborationModel.Lock.
				kb.Properties.SetPropertyValue("ServerTeamDevLockModel", "Yes");
				kb.Properties.Save();
				
				// The catalog entry stores the description, a randomly chosen KB image and publish
				// data as a byte array built from the KB.
				byte[] additionalInfo = GetAdditionalInfo(description, imageId, kb);

				KBCatalogService.Add(kb.Guid, kbName, connInfo.Directory, additionalInfo);

				// A failure to register the publish statistics is logged and does not undo the
				// created KB.
				try
				{
					StatisticsManager.RegisterPublish(kbName, kb.DesignModel as KBModel, kbUser, Guid.NewGuid());
				}
				catch (Exception ex)
				{
					TraceManager.Error("Could not register publish operation", ex);
				}

				// The Ids of every KB object descriptor known to the package manager are the types
				// whose entity dates are saved for version models.
				var supportedObjectTypes =
					new List<Guid>(PackageManager.Manager.GetKBObjectDescriptors().Select(descriptor => descriptor.Id));

				// For each version, version-type models get the dates of all supported object
				// types set. Then the version's environment models, plus the objects model itself,
				// get their entity-independent date, all at versionDate.
				foreach (KBVersion version in KBVersion.GetAll(kb, true))
				{
					KBModel objectsModel = version.Model;

					if (objectsModel.Type == ModelType.Version)
					{
					objectsModel.SaveEntitiesDate(supportedObjectTypes, TypesCleanup.Update, TypeActions.Default, versionDate, false);
					}

					// Enumerable.Repeat(objectsModel, 1) appends the objects model, so it is
					// handled by the same loop as the environment models.
					IEnumerable<KBModel> models = version.Environment.Models.Concat(Enumerable.Repeat(objectsModel, 1));

					foreach (KBModel representingModel in models)
					{
						Entity.SaveEntityIndependentDate(objectsModel, representingModel.Key, TypesCleanup.Update, TypeActions.Default, versionDate);
					}
				}

				// The KB is registered with KBManager, and the local app entry is created, only
				// after all dates are saved.
				KBManager.Instance.Add(kb);

				GXServicesHelper.CreateLocalKBApp(kb.Guid, kb.Name, kbUser);
				
			}
			return 0;
		}

		/// <summary>
		/// Creates a single trunk revision for the hosted KB and copies that revision entity into
		/// each version returned by KBVersion.GetAll(kb, false). Every exception is written to the
		/// output and swallowed, so CreateKnowledgeBase continues even when this step fails.
		/// </summary>
		public void CreateInitialRevision(KnowledgeBase kb, string user, DateTime initialVersionDate)
		{
			try
			{
				CommonServices.Output.AddLine(Messages.CreatingFirstRevision);
			
				KBVersion trunk = KBVersion.GetTrunk(kb);
				
				KBVersionRevision revision = new KBVersionRevision(trunk.Model)
				{
					Name = string.Empty,
					ClientId = Guid.Empty,
					RevisionUser = kb.LoadKBUser(user),
					CommitDate = initialVersionDate,
					Comment = Messages.FormatKBHostedByServer(kb.Name)
				};
				
				revision.Save();
				
				foreach(KBVersion version in KBVersion.GetAll(kb, false))
				{
					kb.CopyEntity(trunk.Model, version.Model, revision.Key);
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
		}
		
		/// <summary>
		/// Fills message with the full text for the code and its args, and returns the code, so
		/// callers can return both in one statement.
		/// </summary>
		private int GetErrorCodeAndMessage(int errorCode, out string message, params object[] args)
		{
			message = MessageManager.GetFullMessage(errorCode, args);
			return errorCode;
		}

		/// <summary>
		/// Used only when GetKBtemplate is called without a template name; the call in
		/// CreateKnowledgeBase passes one.
		/// </summary>
		private const string DefaultKBTemplateName = "csharp.kbtemplate";

		/// <summary>
		/// BEFORE and AFTER name the two exports placed in the zip files built by
		/// GetRevisionChanges and GetKBObjectRevision.
		/// </summary>
		private const string BEFORE = "before.xml";

		private const string AFTER = "after.xml";

		/// <summary>
		/// The image bytes are read first, so a missing image throws before any info array is
		/// built.
		/// </summary>
		private static byte[] GetAdditionalInfo(string description, string imageId, KnowledgeBase kb)
		{
			byte[] image = GetKBImage(GetKBImagePath(imageId));
			return GetKBAddtionalInfoByteArray(kb, description, image);
		}

		private static string GetKBImagePath(string imageId)
		{
			return GetRandomKBImagePath();
		}

		/// <summary>
		/// Picks one file from the KB images folder at random. Random.Next(n) returns 0 to n-1, so
		/// with three files the index is 0, 1 or 2. A missing or empty folder gives an empty
		/// string, which GetKBImage then rejects with InvalidImagePath.
		/// </summary>
		private static string GetRandomKBImagePath()
		{
			string kbImagesPath = PathHelper.KbImagesPath;

			if (Directory.Exists(kbImagesPath))
			{
				string[] files = Directory.GetFiles(kbImagesPath);

				if (files.Count() > 0)
				{
					int pos = new Random().Next(files.Count());
					return files[pos];
				}
			}
			return String.Empty;
		}

		private static string GetDefaultKBImagePath()
		{
			string kbImagesPath = PathHelper.KbImagesPath;

			if (Directory.Exists(kbImagesPath))
			{
				string[] files = Directory.GetFiles(kbImagesPath);

				if (files.Count() > 0)
				{
					return files.First();
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Throws InvalidImagePath for a blank path or a path that does not exist; otherwise it
		/// returns the whole file as bytes.
		/// </summary>
		private static byte[] GetKBImage(string imagePath)
		{
			if (String.IsNullOrWhiteSpace(imagePath) || !File.Exists(imagePath))
			{
				throw MessageManager.DorveLiaException(ErrorCode.InvalidImagePath, imagePath);
			}

			return File.ReadAllBytes(imagePath);
		}

		/// <summary>
		/// Builds connection settings for a new single-user KB with a new Guid and the defaults for
		/// kbName. The database name joins a fixed prefix, the KB name and the Guid, so a KB named
		/// Sales with Guid g becomes "GXS_Sales_g".
		/// </summary>
		private static KBConnectionInfo GetConnectionInfo(string kbName)
		{
			KBConnectionInfo connectionInfo = new KBConnectionInfo();
			connectionInfo.NewKBGuid = Guid.NewGuid();
			connectionInfo.EnableMultiUser = false;

			KBDefaults.SetDefaults(connectionInfo, kbName);

			connectionInfo.DorveLiaData.FromBcp = false;
			connectionInfo.StorePassword = true;
			connectionInfo.DBName = "GXS_" + kbName + "_" + connectionInfo.NewKBGuid.ToString();

			return connectionInfo;
		}

		/// <summary>
		/// Rounds the current UTC time up to the next whole second at millisecond resolution:
		/// 12:00:00.250 gets 750 ms added and becomes 12:00:01.000. A time already at .000 gets a
		/// full 1000 ms, so the result is always later than the current time. Ticks below one
		/// millisecond are not cleared.
		/// </summary>
		private static DateTime GetInitialVersionDate()
		{
			var utcNow = DateTime.UtcNow;
			var millisecondsToReset = 1000 - utcNow.Millisecond;
			utcNow = utcNow.AddMilliseconds(millisecondsToReset);
			return utcNow;
		}

		// The image array is responsible for:
		// Firstly it will be saved in the kb
		// Secondly it will be taken by the apps to be deployed in the local machine
		public static byte[] GetKBAddtionalInfoByteArray(KnowledgeBase kb, string description, byte[] image)
		{
			// PublishDate is the UTC time of this call, not the rounded initial version date; URL
			// and Tags are stored empty.
			KBInformationData kbData = new KBInformationData()
			{
				Name = kb.Name,
				Description = description,
				URL = String.Empty,
				Tags = String.Empty,
				Image = image,
				PublishUser = kb.User.Name,
				PublishDate = DateTime.UtcNow
			};

			// Team development mode is copied from the KB itself before the data is serialized.
			kbData.SetTeamDevMode(kb);

			return KBInformationHelper.GetKBAddtionalInfoByteArray(kbData);
		}

		/// <summary>
		/// Deserializes the template file from the templates folder and points it at the new KB
		/// folder, with English as the language. Any failure, such as a missing file or invalid
		/// XML, is swallowed and returns null, which CreateKnowledgeBase turns into
		/// InvalidTemplateId.
		/// </summary>
		private static KbTemplate GetKBtemplate(string kbPath, string templateName = DefaultKBTemplateName)
		{
			try
			{
				string templatesPath = PathHelper.TemplatesPath;
				string fileName = templateName;
				string fullFileName = Path.Combine(templatesPath, fileName);
				KbTemplate kbTemplate = XmlSerializer<KbTemplate>.Deserialize(fullFileName);
				kbTemplate.Path = kbPath;
				kbTemplate.Language = "English";
				return kbTemplate;
			}
			catch
			{
				return null;
			}
			
		}

		#endregion

		#region Commit & Update Public Methods

		/// <summary>
		/// Deletes every commit reminder of the model whose revision Guid matches; if none matches,
		/// the model is left unchanged.
		/// </summary>
		public void RemoveBringChangesMark(KBModel model, Guid revisionGuid)
		{
			// ToList takes a snapshot of the reminder entities before any of them are deleted in
			// the loop.
			foreach (Entity entity in model.GetEntitiesByType(typeof(CommitReminderEntity).GUID).ToList())
			{
				CommitReminderEntity reminderEntity = new CommitReminderEntity(model);
				reminderEntity.LoadFrom(entity);

				if (reminderEntity.Revision.Guid == revisionGuid)
					reminderEntity.Delete();
			}
		}

		/// <summary>Knowledge Manager KB object Import Finish</summary>
		/// <param name="sender">Event Publisher</param>
		/// <param name="e">KBObject Status Event Args</param>
		[EventSubscription("event://KnowledgeBase/AfterKBObjectImport")]
		public void KnowledgeManagerKBObjectImportFinish(object sender, KBObjectStatusArgs e)
		{
			// Re-raises each imported object as OnCommittedObject, with this service as the
			// sender.
			OnEvent(OnCommittedObject, e); // objects finished import
		}

		/// <summary>
		/// Invokes the handler synchronously with this service as the sender, and does nothing when
		/// there are no subscribers. Handler exceptions propagate to the caller, so Commit and
		/// GetUpdateFile catch exceptions around their After events.
		/// </summary>
		private void OnEvent<TArgs>(EventHandler<TArgs> handler, TArgs args) where TArgs : EventArgs
		{
			if (handler != null)
			{
				handler(this, args);
			}
		}

		#endregion

		#region Import options

		/// <summary>
		/// Starts from full overwrite, with identity by Guid and the Commit setting. When
		/// replaceLanguageTranlations is false, translations only overwrite structural properties
		/// and conditions. Parent objects are not created by the import, table indexes follow the
		/// client, and property errors are shown. Commits use these options, and GetObjectsFromData
		/// uses them with false.
		/// </summary>
		private static ImportOptions GetImportOptions(bool replaceLanguageTranlations)
		{
			ImportOptions importOptions = ImportOptions.FullOverwrite;

			if (!replaceLanguageTranlations)
			{
				importOptions.LanguageTranslations = ImportOptions.LanguageTranslationOptions.OverwriteStructuralPropertiesAndConditions;
			}
			importOptions.IdentityType = ImportOptions.ObjectIdentityType.Guid;
			importOptions.Settings.SetPropertyValue("Commit", true);
			importOptions.SetPropertyValue("ImportKBInformation", true);
			importOptions.TableIndexes = ImportOptions.TableIndexOptions.ToClient;
			importOptions.ShowPropertiesErrors = true;
			importOptions.AllowCreateParentObjects = false;
			importOptions.AllowOverrideNonInterface = true;

			return importOptions;
		}

		/// <summary>
		/// Adds commit-only settings on top of the import options. TablesCustomInfoCheckEnabled is
		/// true only when both the request and the global helper flag allow it; for example,
		/// request true and global false gives false.
		/// </summary>
		private static ImportOptions GetCommitOptions(ServerCommitData data)
		{
			ImportOptions importOptions = GetImportOptions(data.ReplaceLanguageTranlations);

			if (data.ForceCommit)
			{
				importOptions.SetPropertyValue("ForceCommit", true);
			}			
			
			importOptions.SetPropertyValue("TablesCustomInfoCheckEnabled", 
				data.TablesCustomInfoCheckEnabled && GXServicesHelper.TablesCustomInfoCheckEnabled);
			importOptions.SetPropertyValue("TreatMissingTablesAsErrors", true);
			importOptions.SetPropertyValue("AVOID_SETTING_PERMISSION_PREFIX", true);
			importOptions.SetPropertyValue("TeamDevImport", true);
			return importOptions;
		}

		#endregion

		#region Get Update (Client Synchronization)

		/// <summary>
		/// Finds the revision by exact Timestamp equality in the model, and throws RevisionNotFound
		/// or NoActionsFound when it cannot be used. Otherwise it writes an export of that
		/// revision's actions and stores the file path back into data.FilePath.
		/// </summary>
		public void GetCommitFile(ServerGetCommitData data)
		{
			KBVersionRevision revision = KBVersionRevision.GetAll(data.Model).FirstOrDefault(rev => rev.Timestamp == data.RevisionTimestamp);

			if (revision == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.RevisionNotFound, data.RevisionTimestamp, data.Model.KBVersion.Name, data.Model.KB.Name);
			}
			
			if (revision.Actions == null)
			{
				throw MessageManager.DorveLiaException(ErrorCode.NoActionsFound, data.RevisionTimestamp, data.Model.KBVersion.Name, data.Model.KB.Name);
			}
			
			var options = ExportOptions.Default;
			options.IncludeGeneXusMessages = true;
			options.SetPropertyValue("KBVersionRevisionTimestamp", revision.Timestamp);
			
			data.FilePath = KnowledgeManagerVersions.CreateCommitMessage(data.Model, false, revision.Actions, options, DateTime.MinValue,
				false);
		}
		
		/// <summary>
		/// Shortcut that exports every changed entity, both before and after, with no single-object
		/// filter.
		/// </summary>
		public string GetRevisionChanges(List<KBVersionRevision> revision, DateTime previousTimestamp, bool includeReferencesDependencies)
		{
			return GetRevisionChanges(revision, previousTimestamp, Guid.Empty, false, includeReferencesDependencies);
		}
		
		/// <summary>
		/// Models are versioned at KB level and other entities inside the revision's model, so the
		/// lookup path depends on the key type. Callers check the result for null, which marks an
		/// entity that cannot be found at that date.
		/// </summary>
		private Entity GetEntityFromDate(KBVersionRevision revision, EntityKey key, DateTime date)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return revision.KB.Models.GetVersion(revision.Model, key, date);
			}
			else
			{
				return revision.Model.Objects.GetVersion(key, date);
			}
		}
		/// <summary>
		/// Exports one object, as it stood in the model version current at the revision's commit
		/// date, into after.xml with its referenced entities. An empty export goes into before.xml,
		/// so the object reads as entirely new. The zip is written to a new temporary file that the
		/// caller owns, and the working folder is deleted here.
		/// </summary>
		public string GetKBObjectRevision(KBVersionRevision revision, Guid objGuid)
		{
			KBModel createdInModel = revision.Model.KB.GetCreatedInModel(revision);
			KBModel createdInModel2 = createdInModel.KB.Models.GetVersion(createdInModel.Key, revision.CommitDate);
			string sessionId = PathHelper.CreateTemporaryPath("BCG") +"\\";
						
			Directory.CreateDirectory(sessionId);
			string beforeXML = sessionId + BEFORE;
			string afterXML = sessionId + AFTER;

			ExportOptions options = GetPastRevisionExportOptions();
			options.IncludeReferencedEntities = true;
			BLServices.KnowledgeManager.Export(createdInModel2, new Entity[] {
				createdInModel2.Objects.Get(objGuid), 
			}, afterXML, options);

			EmptyExport(createdInModel2, beforeXML);

            string sessionFile = System.IO.Path.GetTempFileName();
			Zipper.ZipFile(beforeXML, sessionFile, "before.xml|after.xml");

			Directory.Delete(sessionId, true);

			return sessionFile;
		}
		/// <summary>
		/// Past-revision exports carry only main objects with their signature properties; permanent
		/// export follows the global helper flag.
		/// </summary>
		private ExportOptions GetPastRevisionExportOptions(bool includeReferencesDependencies = false)
		{
			ExportOptions options = ExportOptions.Default;
			options.SerializationMode = SerializationMode.OnlyMainObjects | SerializationMode.SignatureProperties;
			options.UsePermanentExport = GXServicesHelper.PermaExportEnabled;
			options.IncludeReferencesDependencies = includeReferencesDependencies;
			
			return options;
		}
		
		/// <summary>
		/// This method gathers the changes of multiple revisions and create a X-Change for those changes.
		/// </summary>
		/// <param name="revisions">Revisions that will be analysed</param>
		/// <param name="previousTimestamp">Date of commit that will be the start to a revision change</param>
		/// <param name="objectGuid">Guid of object to include in the object changes. If isn't Guid empty, the everything else will be exported as empty</param>
		/// <param name="justAfterXML">If true, just gathers the new objects</param>
		/// <param name="includeReferencesDependencies">If true, objects selected will have references dependencies to them included</param>
		/// <returns>Filepath of zip with the content of both exports</returns>
		public string GetRevisionChanges(List<KBVersionRevision> revisions, DateTime previousTimestamp, Guid objectGuid, bool justAfterXML, bool includeReferencesDependencies)
		{
			// Two phases drive the loop below. While either model is still unknown, entities are
			// fetched by date for each revision, and the first non-model entity on each side fixes
			// beforeModel or afterModel. After that, entities are read directly from those two
			// models. deletedEntities keeps later revisions from bringing back an entity already
			// found missing.
			KBModel beforeModel = null;
			KBModel afterModel = null;
			IDictionary<EntityKey, Entity> afterEntities = new Dictionary<EntityKey, Entity>();
			IDictionary<EntityKey, Entity> beforeEntities = new Dictionary<EntityKey, Entity>();
			var deletedEntities = new HashSet<EntityKey>();

			foreach (var revision in revisions)
			{ 
				foreach (var item in revision.Actions)
				{
					
					EntityKey objKey = item.Key;
					Mode objMode = item.Operation;

					// KB-level actions are never exported, and a version action is treated as an
					// update of the revision's own model.
					if (item.Type == EntityType.BuiltInType.KnowledgeBase)
					{
						continue;
					}
					else if (item.Key.Type == typeof(KBVersion).GUID)
					{
						objKey = revision.Model.Key;
						objMode = Mode.Update;
					}
					
					// An entity recorded as missing at previousTimestamp is skipped in every later
					// action.
					if (deletedEntities.Contains(objKey))
						continue;
					
					// Types without a composable entity descriptor cannot be exported, so their
					// actions are dropped.
					if (PackageManager.Manager.GetKBComposableEntityDescriptor(objKey.Type) == null)
						continue;

					if (beforeModel == null || afterModel == null)
					{
						Entity beforeEntity = GetEntityFromDate(revision, objKey, previousTimestamp);
						Entity afterEntity = GetEntityFromDate(revision, objKey, revision.Timestamp);

						// Every action except a delete adds the after state, and the first
						// occurrence of a key is kept.
						if (objMode != Mode.Delete)
						{
							if (!afterEntities.ContainsKey(afterEntity.Key))
							{
								afterEntities.Add(afterEntity.Key, afterEntity);
							}

							// Models never fix afterModel, so the after side takes the model of
							// the first ordinary object.
							if (!(afterEntity is KBModel))
							{
								afterModel = afterModel ?? afterEntity.Model as KBModel;
							}
						}

						// Every action except a create needs the before state at
						// previousTimestamp.
						if (objMode != Mode.Create)
						{
							// A table is left out of the before side when an attribute of its
							// before-state primary key is created by a revision in the list whose
							// CommitDate is at or after this one. For example, table T whose key
							// holds attribute X is skipped when such a revision creates X.
							if (objKey.Type == ObjClass.Table && beforeEntity as Table != null)
							{
								// Verify primary key of table, if an attribute of the primary key is being created skip the addition of this table
								if (((Table)beforeEntity).TableStructure.PrimaryKey.Any(att =>
									revisions.Any(rev => rev.CommitDate >= revision.CommitDate && rev.Actions.Any(action =>
										action.Operation == Mode.Create && att.Attribute.Key == action.Key))))
								{
									continue;
								}
							}
							
							if (beforeEntity != null)
							{
								// A model key can come from several revisions, so the indexer
								// overwrites it; other entities are added.
								if (beforeEntity is KBModel)
								{
									beforeEntities[beforeEntity.Key] = beforeEntity;
								}
								else
								{
									beforeEntities.Add(beforeEntity.Key, beforeEntity);
								}
							
								if (!(beforeEntity is KBModel))
								{
									beforeModel = beforeModel ?? beforeEntity.Model as KBModel;
								}
							}
							else
							{
								// No entity at previousTimestamp means none existed then, so the
								// key is recorded and its later actions are skipped.
								deletedEntities.Add(item.Key);
							}
						}
					}
					else
					{
						// Once both models are known, lookups go straight to them and skip keys
						// already collected. A create whose key an earlier action added to the
						// before side removes it, so an entity deleted and created again within
						// the range appears only in the after export.
						Entity entity;

						if (objMode != Mode.Create && !beforeEntities.ContainsKey(objKey))
						{
							if ((entity = GetModelOrObjectFrom(beforeModel, objKey)) != null)
							{
								beforeEntities.Add(entity.Key, entity);
							}
						}

						if (objMode != Mode.Delete && !afterEntities.ContainsKey(objKey))
						{
							if ((entity = GetModelOrObjectFrom(afterModel, objKey)) != null)
							{
								afterEntities.Add(entity.Key, entity);
							}
						}

						if (objMode == Mode.Create && beforeEntities.ContainsKey(objKey))
						{
							beforeEntities.Remove(objKey);
						}
					}
				}
			}

			// Both exports are written into a fresh temporary folder whose name ends with a
			// backslash, so file names can be appended directly.
			string sessionId = PathHelper.CreateTemporaryPath("BCG") +"\\";

			Directory.CreateDirectory(sessionId);

			string beforeXML = sessionId + BEFORE;

			string afterXML = sessionId + AFTER;

			// The after model falls back in this order: the collected one, then the before model,
			// then the first revision's model. An empty revisions list reaches First() with both
			// still null, so callers must pass at least one revision.
			afterModel = afterModel ?? beforeModel ?? revisions.First().Model;
			
			bool exportedObject = false;
			
			var exportOptions = GetPastRevisionExportOptions(includeReferencesDependencies);

			// When objectGuid names a model, its after state is taken at the first revision's
			// timestamp and its before state at previousTimestamp through the last revision. Both
			// are exported as single models, with a guid metadata entry that returns objectGuid.
			if (afterModel != null && objectGuid != Guid.Empty &&revisions.FirstOrDefault() != null)
			{
				Entity objEntity = afterModel.KB.GetEntity(objectGuid);

				if (objEntity != null && objEntity.Type == EntityType.BuiltInType.Model)
				{
					var firstRev = revisions.FirstOrDefault();
					
					objEntity = GetEntityFromDate(firstRev, objEntity.Key, firstRev.Timestamp);

					firstRev = revisions.LastOrDefault();
					
					Entity beforeEntity = GetEntityFromDate(firstRev, objEntity.Key, previousTimestamp);

					if (objEntity != null && beforeEntity != null)
					{
						exportedObject = true;
						exportOptions.ExtendedMetadata.AddMetadata<KBModel>("guid", (m, opts) => objectGuid);
						ModelRevisionChanges(objectGuid, exportOptions, afterXML, afterModel, objEntity);
						ModelRevisionChanges(objectGuid, exportOptions, beforeXML, afterModel, beforeEntity);
					}
				}
			}
			// Otherwise the collected entities are exported. ExportEntities changes exportOptions
			// when objectGuid is set, and that same options object is then used for the before
			// export.
			if (!exportedObject)
			{
				ExportEntities(objectGuid, exportOptions, afterXML, afterModel, ref afterEntities);

				beforeModel = beforeModel ?? afterModel ?? revisions.First().Model;

				// justAfterXML writes an empty before.xml, so the zip still holds both files and
				// every collected entity reads as new.
				if (justAfterXML)
				{
					EmptyExport(beforeModel, beforeXML);
				}
				else
				{
					ExportEntities(objectGuid, exportOptions, beforeXML, beforeModel, ref beforeEntities);
				}
			}

			// GetTempFileName creates a zero-byte file that the zip is written into. The caller
			// owns that file, while the working folder is removed here.
			string sessionFile = System.IO.Path.GetTempFileName();
			Zipper.ZipFile(beforeXML, sessionFile, BEFORE + "|" + AFTER);

			Directory.Delete(sessionId, true);
			
			return sessionFile;

		}

		/// <summary>
		/// Resolves a key in a fixed model: models through the KB's model list, everything else
		/// through the model's objects. model must not be null, because its KB or Objects is read.
		/// </summary>
		private Entity GetModelOrObjectFrom(KBModel model, EntityKey key)
		{
			if (key.Type == EntityType.BuiltInType.Model)
				return model.KB.Models.Get(key);

			return model.Objects.Get(key);
		}
		
		/// <summary>
		/// Writes an export with no entities, producing the empty side of a before/after pair.
		/// </summary>
		private void EmptyExport(KBModel model, string path)
		{
			BLServices.KnowledgeManager.Export(model, Enumerable.Empty<Entity>(), path, ExportOptions.Default);
		}

		/// <summary>
		/// With no objectGuid, all collected entities are exported and the caller's dictionary
		/// variable is set to null. With an objectGuid, one entity is exported: the one with that
		/// Guid in the model, or else the first collected value. The options then include
		/// referenced entities and main objects with signatures, and that change stays on opt for
		/// later calls.
		/// </summary>
		private void ExportEntities(Guid objectGuid, ExportOptions opt, string path, KBModel model, ref IDictionary<EntityKey, Entity> entitiesToExport)
		{
			IEnumerable<Entity> objsToExport;
			if (objectGuid == Guid.Empty)
			{
				objsToExport = GetEntitiesToExport(ref entitiesToExport);
			}
			else
			{
				var obj = (GetEntity(model, objectGuid) ?? entitiesToExport?.Values.FirstOrDefault());
				
				objsToExport = Enumerable.Repeat(obj, 1);
				opt.IncludeReferencedEntities = true;
				opt.SerializationMode = SerializationMode.OnlyMainObjects | SerializationMode.SignatureProperties;
			}

			BLServices.KnowledgeManager.Export(model, objsToExport, path, opt);
		}

		/// <summary>
		/// Exports baseEntity, or the entity found by objectGuid when baseEntity is null; when
		/// neither exists the export is empty. Like ExportEntities, it changes opt in place.
		/// </summary>
		private void ModelRevisionChanges(Guid objectGuid, ExportOptions opt, string path, KBModel model, Entity baseEntity)
		{
			Entity objsToExport = (baseEntity ?? GetEntity(model, objectGuid));

			var entitiesToExport = objsToExport != null ? Enumerable.Repeat(objsToExport, 1) : Enumerable.Empty<Entity>();
			opt.IncludeReferencedEntities = true;
			opt.SerializationMode = SerializationMode.OnlyMainObjects | SerializationMode.SignatureProperties;
			BLServices.KnowledgeManager.Export(model, entitiesToExport, path, opt);
		}

		/// <summary>
		/// Looks in the model's objects first, then in the whole KB. A KB entity that is a model is
		/// replaced by its version current at the present UTC time.
		/// </summary>
		private Entity GetEntity(KBModel model, Guid entityGuid)
		{
			Entity objEntity = model.Objects.Get(entityGuid);
			
			if (objEntity == null)
			{
				objEntity = model.KB.GetEntity(entityGuid);
				
				// Get newest version of external model

				if (objEntity != null && objEntity.Type == EntityType.BuiltInType.Model)
				{
					objEntity = model.KB.Models.GetVersion(model, objEntity.Key, DateTime.UtcNow);
				}
			}
			return objEntity;
		}
		
		/// <summary>
		/// After this call the caller's dictionary reference is null, so afterEntities or
		/// beforeEntities cannot be read again once its export has run.
		/// </summary>
		private static IEnumerable<Entity> GetEntitiesToExport(ref IDictionary<EntityKey, Entity> entitiesToExport)
		{
			Queue<Entity> toExport = new Queue<Entity>(entitiesToExport.Values);
			entitiesToExport = null; // free memory
			return EnumerateQueue(toExport);
		}

		/// <summary>
		/// Dequeues lazily as the exporter reads, so each entity leaves the queue once yielded;
		/// enumerating the result a second time yields nothing.
		/// </summary>
		private static IEnumerable<Entity> EnumerateQueue(Queue<Entity> toExport)
		{
			while (toExport.Any())
			{
				yield return toExport.Dequeue();
			}
		}

		#endregion

		#region Update Service

		/// <summary>
		/// Raised around GetUpdateFile: an exception from BeforeUpdate aborts the update, while an
		/// exception from AfterUpdate is only logged.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeServerUpdate")]
		public event EventHandler<ServerUpdateArgs> BeforeUpdate;

		[KBEventPublication("event://KnowledgeBase/AfterServerUpdate")]
		public event EventHandler<ServerUpdateArgs> AfterUpdate;

		/// <summary>
		/// Builds the update file a client downloads: either a full export, or an export of the
		/// entity history since data.UpdateSince, optionally capped at UpdateToTimestamp. The
		/// result is zipped into a new file whose path is returned. The Exporting state is held
		/// only around this server-side work and is released in finally, even when the export or a
		/// handler throws.
		/// </summary>
		public string GetUpdateFile(ServerUpdateData data)
		{
			using (data.Model.KB.Events.ScopedParticipation(this))
			{
				ServerUpdateArgs updateArgs = new ServerUpdateArgs(data.Model, data.UpdateSince, data.ClientInstance);

				// Lock only the exporting section on server, because we already locked in client
				var lockID = Guid.NewGuid();
				KBStateManager.AcquireState("Exporting", data.Model, lockID);

				// GetTempFileName creates the file, so an export that writes nothing leaves a
				// zero-length file, which the length check below catches.
				string sessionFile = Path.GetTempFileName();
				bool exportComplete = true;

				try
				{
					ActionEventObjectList statsObjects = null;
					using (BatchOperationManager.ScopedBatchOperation(data.Model))
					{
						OnEvent(BeforeUpdate, updateArgs);
						
						ExportOptions options = GetUpdateExportOptions(data);
						
						if (data.ExportAll)
						{
							options.ExportAll = true;
							BLServices.KnowledgeManager.Export(data.Model, sessionFile, options);
						}
						else
						{
							List<KBObjectHistory> historyList;
							bool thisModel;
							KBModel model;
							// With UpdateToTimestamp, the export reads the model as it was at that
							// time and the history is cut at that time; otherwise the current
							// model and all changes since UpdateSince are used.
							if (data.UpdateToTimestamp != null)
							{
								model = data.Model.KB.Models.GetVersion(data.Model.Key, data.UpdateToTimestamp.Value);
								thisModel = false;
								historyList = GetUpdateToRevisionEntityHistoryList(data.Model, data.UpdateSince, data.UpdateToTimestamp.Value);
							}
							else
							{
								model = data.Model;
								thisModel = true;
								historyList = GetUpdateEntityHistoryList(data.Model, data.UpdateSince);
							}
							
							// The history path builds a fresh options object; the one above is
							// used only for ExportAll. A false return marks an incomplete export
							// and becomes ErrorExportingUpdateFile below.
							exportComplete = KnowledgeManagerVersions.CreateCommitMessage(model, true, historyList, GetUpdateExportOptions(data),
								data.IgnoreRevision, sessionFile, data.UpdateSince, thisModel);
						}
						
						try
						{
							OnEvent(AfterUpdate, updateArgs);
						}
						catch (Exception ex)
						{
							CommonServices.Output.AddErrorLine("An exception occurred while firing an after update event", ex);
						}
					}
					
					if (!exportComplete)
					{
						throw MessageManager.DorveLiaException(ErrorCode.ErrorExportingUpdateFile);
					}
					
					FileInfo fileInfo = new FileInfo(sessionFile);
					
					if (fileInfo.Length == 0)
					{
						throw MessageManager.DorveLiaException(ErrorCode.ErrorExportingUpdateFile);
					}

					// Zipping produces a separate file. Only the unzipped temporary file is
					// deleted in finally, so the returned zip belongs to the caller.
					string newSessionFile = Zipper.ZipFile(fileInfo.FullName);
					
					try
					{
						// A statistics failure only adds a warning, so the update file is still
						// returned.
						if (data.UpdateStatistics)
						{
							StatisticsManager.RegisterUpdate(data.Model, statsObjects, data.ClientUser);
							StatisticsManager.RegisterUpdate(data.KBAlias, data.Model, data.ClientUser, data.ClientInstance);
						}
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddWarningLine("Could not update statistics, check server log for further info");
						TraceManager.Error("Could not update statistics", ex);
					}
					
					return newSessionFile;
				}
				finally
				{
					KBStateManager.ReleaseState("Exporting", data.Model, lockID);

					try
					{
						if (File.Exists(sessionFile))
						{
							File.Delete(sessionFile);
						}
					}
					catch (IOException)
					{
					}
				}
			}
		}

		/// <summary>
		/// Builds the history sent to a client updating to a past point. The first pass takes
		/// changes since from up to currentTimestamp, one entry per key, with later entries
		/// replacing earlier ones. The second pass handles keys changed only after
		/// currentTimestamp: an entity created afterwards becomes a Delete, and any other becomes
		/// its last history entry before currentTimestamp. Model entries are excluded in both
		/// passes.
		/// </summary>
		private static List<KBObjectHistory> GetUpdateToRevisionEntityHistoryList(KBModel model, DateTime from, DateTime currentTimestamp)
		{
			var entityHistoryDictionary = new Dictionary<EntityKey, KBObjectHistory>();

			foreach (var history in model.GetChangesStartingAt(from, EntityHistoryOptions.RefreshOnly | EntityHistoryOptions.RedoLastOperation))
			{
				if (history.LastChange <= currentTimestamp)
				{
					if (history.Type != EntityType.BuiltInType.Model)
					{
						// An unknown entity type stops the whole update with an error.
						CheckDescriptorExistence(model, history);

						entityHistoryDictionary[history.Key] = new KBObjectHistory(history.Key, history.LastChange, history.Version,
							history.Operation, history.GetName(), history.Username);
					}
				}
			}
			
			var modelVersion = new KBModelVersionObjects(model, currentTimestamp);
			
			// All changes in the branch where modified in forward branches, so instead of altering, remove the changes
			foreach (var history in model.GetChangesStartingAt(currentTimestamp.AddSeconds(1), EntityHistoryOptions.RefreshOnly | EntityHistoryOptions.RedoLastOperation))
			{

				// For example, an object created an hour after currentTimestamp did not exist at
				// that point, so the client receives a Delete for it; an object that was only
				// edited afterwards is sent in its state from before currentTimestamp.
				if (history.Type != EntityType.BuiltInType.Model)
				{
					CheckDescriptorExistence(model, history);

					if (!entityHistoryDictionary.ContainsKey(history.Key))
					{
						// Get un-updated version
						// If created afterwards, it is a delete, else it is the last version before the timestamp
						if (history.Operation == Mode.Create)
						{
							entityHistoryDictionary[history.Key] = new KBObjectHistory(history.Key, history.LastChange, history.Version, Mode.Delete, history.GetName(), history.Username);
						}
						else
						{
							var lastHistory = model.GetChangesEntityBeforeTimestamp(history.Key, currentTimestamp).FirstOrDefault();
							entityHistoryDictionary[history.Key] = new KBObjectHistory(lastHistory.Key, lastHistory.LastChange, lastHistory.Version, lastHistory.Operation, lastHistory.GetName(), lastHistory.Username);
						}
					}
				}
			}

			return entityHistoryDictionary.Values.ToList();
		}
		
		/// <summary>
		/// Returns every change since from, models included, each checked against the known
		/// descriptors.
		/// </summary>
		private static List<KBObjectHistory> GetUpdateEntityHistoryList(KBModel model, DateTime from)
		{
			var entityHistoryList = new List<KBObjectHistory>();

			foreach (var history in model.GetChangesStartingAt(from, EntityHistoryOptions.RefreshOnly | EntityHistoryOptions.RedoLastOperation))
			{
				CheckDescriptorExistence(model, history);
				entityHistoryList.Add(new KBObjectHistory(history));
			}

			return entityHistoryList;
		}

		/// <summary>
		/// Throws for an entity type that no package describes. If the package manager lists a
		/// missing descriptor for this type in this KB, with the location compared
		/// case-insensitively, the error names that descriptor's description, name and provider;
		/// otherwise a plain InvalidObjectType error is thrown.
		/// </summary>
		private static void CheckDescriptorExistence(KBModel model, EntityHistory history)
		{
			if (PackageManager.Manager.GetDescriptorType(history.Type) == DescriptorType.Unknown)
			{
				var missingDescriptor = PackageManager.Manager.GetMissingDescriptors()
					.Where(t => t.KBLocation.Equals(model.KB.Location, StringComparison.CurrentCultureIgnoreCase) &&
					            t.MissingDescriptor.Id.Equals(history.Type)).Select(t => t.MissingDescriptor)
					.FirstOrDefault();

				if (missingDescriptor == null)
				{
					throw MessageManager.DorveLiaException(ErrorCode.InvalidObjectType, history.Type);
				}

				throw MessageManager.DorveLiaException(ErrorCode.InvalidPackageObjectType, missingDescriptor.Description, missingDescriptor.Name,
					missingDescriptor.ProviderName);
			}
		}

		/// <summary>
		/// Maps the request flags onto export options. With UpdateToTimestamp, each exported
		/// KBObject gets versionDate metadata holding that timestamp.
		/// </summary>
		private static ExportOptions GetUpdateExportOptions(ServerUpdateData data)
		{
			ExportOptions options = ExportOptions.Default;
			options.ExportKBProperties = data.AddKBProperties;
			options.IncludeGeneXusMessages = true;
			options.UsePermanentExport = data.UsePermaExportCache;
			options.ExportMetadataActions = data.ExportMetadataActions;
			options.IncludeReferencesDependencies = data.IncludeReferencesDependencies;

			if (data.UpdateToTimestamp != null)
			{
				options.ExtendedMetadata.AddMetadata<KBObject>("versionDate", (obj, opts) => data.UpdateToTimestamp.Value);
			}
				
			return options;
		}

		/// <summary>
		/// Turns the objects the knowledge manager reports for the incoming file into Display
		/// entries, and returns the zipped commit message built from them.
		/// </summary>
		public string GetPartialUpdateFile(ServerUpdateData data, string incomingPath)
		{
			List<KBObjectHistory> objList = new List<KBObjectHistory>(
				(BLServices.KnowledgeManager.GetPartialUpdateObjects(data.Model, incomingPath)).Select(o => new KBObjectHistory(o.Key, o.Timestamp,  o.VersionId, Mode.Display, o.Name, o.UserName))
				);
			return Zipper.ZipFile(KnowledgeManagerVersions.CreateCommitMessage(data.Model, true, objList, ExportOptions.Default, DateTime.MinValue, true));
		}

		#endregion

		#region Locks

		/// <summary>
		/// A lock exists twice, in its model and as a copy with the same Guid in the mirror model,
		/// so both are deleted, the mirror copy first.
		/// </summary>
		private void DeleteLockEntity(LockEntity lckEntity)
		{
			lckEntity.Model.MirrorModel().Objects.GetEntity(lckEntity.Guid).Delete();
			lckEntity.Delete();
		}

		/// <summary>
		/// An object is available when every lock pointing at it belongs to the same user and the
		/// same client KB Guid; any other lock makes it unavailable, and with showMessages each
		/// such lock writes an error naming the holder. For example, user A locking from KB g1 an
		/// object that A locked from g2 gets the other-KB message with that lock's UNC. Any
		/// exception counts as unavailable.
		/// </summary>
		private static bool IsAvailableToLock(KBModel model, Entity obj, KBUser user, Guid guid, string unc, bool showMessages)
		{
			try
			{
				// the true means available. the false means it's not available (locked by someone else)
				bool ans = true;
				// References into obj are filtered to those coming from LockEntity records, which
				// are the locks on obj.
				foreach (EntityReference entityRef in
					model.GetReferencesTo(obj.Key, 1)
						.Where(entityRef => entityRef.From.Type == typeof(LockEntity).GUID))
				{
					Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
					LockEntity lock_ = new LockEntity(model);
					lock_.LoadFrom(lockEnt);

					if (lock_.LockerUser.Key.Equals(user.Key))
					{
						if (lock_.ClientKbGuid.Equals(guid))
						{
							continue;
						}
					}
					ans = false;
					if (showMessages)
					{
						if (lock_.LockerUser.Key.Equals(user.Key))
						{
							CommonServices.Output.AddErrorLine(Messages.FormatObjectLockedInOtherKB(lock_.LockedEntity.GetFullName(),
								lock_.LockerUser.Name, lock_.ClientUNC));
						}
						else
						{
							CommonServices.Output.AddErrorLine(Messages.FormatObjectLocked(lock_.LockedEntity.GetFullName(),
								lock_.LockerUser.Name));
						}
					}
				}
				return ans;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Unlock availability is exactly IsLockedByUser for the same user and client KB.
		/// </summary>
		public bool IsAvailableToUnlock(KBModel model, Entity obj, KBUser user, Guid clientKBGuid)
		{
			string dummy;
			return IsLockedByUser(model, obj, user, clientKBGuid, out dummy);
		}

		public bool IsLockedByUser(KBModel model, Entity obj, KBUser user, Guid clientKBGuid, out string owner)
		{
			string dummy;
			return IsLockedByUser(model, obj, user, clientKBGuid, out owner, out dummy);
		}

		/// <summary>
		/// An index is checked through its table. The first lock found decides: the result is true
		/// when the locked entity still exists and that lock belongs to user and clientKBGuid.
		/// owner is the lock holder's name, and unc is filled only when the holder is user. No lock
		/// gives false, and so does any exception.
		/// </summary>
		public bool IsLockedByUser(KBModel model, Entity obj, KBUser user, Guid clientKBGuid, out string owner, out string unc)
		{
			owner = String.Empty;
			unc = String.Empty;
			if (obj.Type == ObjClass.Index)
			{
				obj = ((Index)obj).Table;
			}
			// An index without a table counts as locked by the user.
			if (obj == null)
			{
				return true;
			}
			try
			{
				foreach (EntityReference entityRef in model.GetReferencesTo(obj.Key, 1).Where(entityRef =>
					entityRef.From.Type == typeof(LockEntity).GUID))
				{
					Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
					LockEntity lock_ = new LockEntity(model);
					lock_.LoadFrom(lockEnt);

					owner = lock_.LockerUser.Name;
					if (lock_.LockerUser.Key.Equals(user.Key))
					{
						unc = lock_.ClientUNC;
					}
					return (obj.Type == EntityType.BuiltInType.Model ? model.KB.Models.Get(obj.Key) != null : model.Objects.Exists(obj.Type, obj.Id)) &&
						lock_.LockerUser.Key.Equals(user.Key) && lock_.ClientKbGuid == clientKBGuid;
				}
			}
			catch { }
			return false;
		}

		/// <summary>
		/// Saves the lock and copies it into the mirror model, which is where DeleteLockEntity
		/// later removes it from. Returns false when another user or client KB holds a lock.
		/// </summary>
		public bool LockByUser(KBModel model, KBObject obj, KBUser user, Guid clientKBGuid, string unc)
		{
			if (IsAvailableToLock(model, obj, user, clientKBGuid, unc, false))
			{
				LockEntity lock_ = LockEntity.CreateLock(model, obj, user, clientKBGuid, unc);
				lock_.Save();
				model.KB.CopyEntity(model, model.MirrorModel(), lock_.Key);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Locks on a model being deleted are removed from its design model.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBModel")]
		public void DeleteModelLock(object sender, KBModelEventArgs args)
		{
			Unlock(args.KBModel.GetDesignModel(), args.KBModel.Key);
		}

		/// <summary>
		/// Locks on an object are removed before the object is deleted.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
		public void DeleteObjectLock(object sender, KBObjectEventArgs args)
		{
			Unlock(args.Model, args.KBObject.Key);
		}

		/// <summary>
		/// Unlock Objects that are locked by a User in a KB/Model
		/// </summary>
		/// <param name="model">KnowledgeBase or Model where to unlock the objects</param>
		/// <param name="user">The user that locked the objects</param>
		/// <param name="clientKBGuid">The guid of the locking instance</param>
		public void UnlockUserObject(KBModel model, KBUser user, Guid clientKBGuid)
		{
			// Follows references into the user with a depth argument of 4 and keeps the locks
			// taken from this client KB. They are deleted only after the scan, so the references
			// being read do not change during the loop. Only the lock in this model is deleted
			// here, not a mirror copy.
			List<LockEntity> locks = new List<LockEntity>();
			foreach (EntityReference entityRef in model.GetReferencesTo(user.Key, 4).Where(entityRef => entityRef.From.Type == typeof(LockEntity).GUID))
			{
				Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
				LockEntity lock_ = new LockEntity(model);
				lock_.LoadFrom(lockEnt);

				if (lock_.ClientKbGuid.Equals(clientKBGuid))
				{
					locks.Add(lock_);
				}
			}

			locks.ForEach(entity => entity.Delete());
		}

		/// <summary>
		/// Unlock Object locked in a reference model or KB
		/// </summary>
		/// <param name="model">KnowledgeBase or Model where the Entity resides</param>
		/// <param name="key">Key of the entity that is locked</param>
		public void Unlock(KBModel model, EntityKey key)
		{
			// Locks are collected before any deletion; DeleteLockEntity then removes each lock
			// together with its mirror copy.
			List<LockEntity> locks = new List<LockEntity>();
			foreach (EntityReference entityRef in
				model.GetReferencesTo(key, 1).Where(entityRef => entityRef.From.Type == typeof(LockEntity).GUID))
			{
				Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
				LockEntity lock_ = new LockEntity(model);
				lock_.LoadFrom(lockEnt);
				locks.Add(lock_);
			}
			foreach (var lock_ in locks)
			{
				DeleteLockEntity(lock_);
			}
		}

		/// <summary>
		/// Unlock a list of keys from a model
		/// </summary>
		/// <param name="model">Model where the locks should be removed</param>
		/// <param name="key">Key of the locked object</param>
		/// <param name="user">User that is asking to unlock</param>
		public void Unlock(KBModel model, List<EntityKey> key, string user)
		{
			// Model keys resolve through the KB's models, and other keys through KBObject.Get. The
			// unlock is logged before the locks are removed, with an empty client instance and KB
			// Guid.
			var objList = key.Select(e => e.Type != EntityType.BuiltInType.Model ? (Entity) KBObject.Get(model, e) : model.KB.Models.Get(e)).ToList();
			LogOperation(model, objList, user, model.KB.Name, default(Guid), GXServicesHelper.ServerOperation.Unlock, Guid.Empty);
			foreach (var obj in objList)
			{
				Unlock(model, obj.Key);
			}
		}

		/// <summary>
		/// Lazily yields the locks on each object. A lock that fails to load adds the object's key
		/// to failLocks and is skipped; because the sequence is lazy, failLocks only grows while
		/// the result is being enumerated.
		/// </summary>
		private static IEnumerable<LockEntity> GetLocksToObjects(KBModel model, IEnumerable<Entity> objList, IList<EntityKey> failLocks)
		{
			foreach (Entity obj in objList)
			{
				foreach (EntityReference entityRef in
					model.GetReferencesTo(obj.Key, 1).Where(entityRef => entityRef.From.Type == typeof(LockEntity).GUID))
				{
					LockEntity lock_;
					try
					{
						Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
						lock_ = new LockEntity(model);
						lock_.LoadFrom(lockEnt);
					}
					catch
					{
						failLocks.Add(obj.Key);
						continue;
					}
					yield return lock_;
				}
			}
		}

		/// <summary>
		/// Yields the keys of all locks that user holds from clientKBGuid.
		/// </summary>
		private static IEnumerable<EntityKey> GetLocksFromUser(KBModel model, KBUser user, Guid clientKBGuid)
		{
			foreach (EntityReference entityRef in
				model.GetReferencesTo(user.Key, 4).Where(entityRef => entityRef.From.Type == typeof(LockEntity).GUID))
			{
				Entity lockEnt = model.Objects.GetEntity(entityRef.From.Type, entityRef.From.Id);
				LockEntity lock_ = new LockEntity(model);
				lock_.LoadFrom(lockEnt);

				if (clientKBGuid.Equals(lock_.ClientKbGuid))
				{
					yield return lock_.LockedKey;
				}
			}
		}
		
		/// <summary>
		/// Collects the keys of objects that another holder has locked, writing a message for each
		/// one.
		/// </summary>
		private static void ObjectsFreeLock(KBModel model, IEnumerable<Entity> objList, out IList<EntityKey> failLocks, KBUser user, Guid guid, string unc)
		{
			failLocks = objList.Where(obj => !IsAvailableToLock(model, obj, user, guid, unc, true)).Select(obj=> obj.Key).ToList();
		}

		/// <summary>
		/// Yields one LockInfo per lock entity in the model, with the locked entity's full name and
		/// descriptor name.
		/// </summary>
		public IEnumerable<LockInfo> GetLockStatusInformation(KBModel model)
		{
			foreach (Entity lockMetaEntity in model.GetEntitiesByType(typeof(LockEntity).GUID))
			{
				LockEntity lock_ = new LockEntity(model);
				lock_.LoadFrom(lockMetaEntity);

				Entity lockedEntity = lock_.LockedEntity;
				yield return new LockInfo(lock_.LockedKey, lock_.LockerUser.Name, lock_.ClientUNC, lockedEntity.GetFullName(),
					PackageManager.Manager.GetKBComposableEntityDescriptor(lockedEntity).Name, lock_.Timestamp);
			}
		}

		/// <summary>
		/// Walks the local objects and the export items in step, so the two sequences must have the
		/// same order and length; GetObjectsFromData keeps them aligned by removing items it cannot
		/// resolve. Each pair that is not up to date writes an error and yields the object's key.
		/// </summary>
		private static IEnumerable<EntityKey> ObjectsUpToDate(IEnumerable<Entity> localObjects, IEnumerable<IExportItem> objList)
		{
			using (IEnumerator<Entity> local = localObjects.GetEnumerator())
			{
				foreach (IExportItem item in objList)
				{
					local.MoveNext();
					if (!KnowledgeManagerServerCommit.UpToDateForCommit(local.Current, item))
					{
						CommonServices.Output.AddErrorLine(Messages.FormatObjectNotUpToDate(item.GetFullName()));
						yield return local.Current.Key;
					}
				}
			}
		}

		private static void LogOperation(KBModel model, IList<Entity> objects, string clientUser, string kbAlias, Guid clientInstance, GXServicesHelper.ServerOperation operation, Guid kbGuid)
		{
			LogOperation(model, objects, clientUser, kbAlias, clientInstance, operation, kbGuid, new Dictionary<EntityKey, string>());
		}
		
		/// <summary>
		/// Records a server revision and statistics for a lock, unlock or steal. For lock and
		/// unlock the revision comment counts objects, so 3 objects give "3 Objects Locked"; for a
		/// steal it counts previous owners. Any exception, including from an entity that is neither
		/// a KBObject nor a KBModel, is swallowed, so logging never fails the operation.
		/// </summary>
		private static void LogOperation(KBModel model, IList<Entity> objects, string clientUser, string kbAlias, Guid clientInstance, GXServicesHelper.ServerOperation operation, Guid kbGuid, IDictionary<EntityKey, string> owners)
		{
			try
			{
				ActionEventObjectList statsObjects = new ActionEventObjectList();
				statsObjects.AddRange(objects.Select(obj => new ActionEventObject(obj.Key, obj.Name, obj.Guid, obj is KBObject ? ((KBObject)obj).VersionDate : ((KBModel)obj).VersionDate, ActionEventObject.ActionEventName.ExecuteUserDefined)));

				if (operation == GXServicesHelper.ServerOperation.Lock)
				{
					GXServicesHelper.CreateRevision(model, clientInstance.ToString(), objects.Count + " Objects Locked", kbGuid, clientUser, objects, owners, operation);
					StatisticsManager.RegisterLock(model, statsObjects, clientUser);
					StatisticsManager.RegisterLock(kbAlias, model, clientUser, clientInstance, "Lock");
				}
				else if (operation == GXServicesHelper.ServerOperation.Unlock)
				{
					GXServicesHelper.CreateRevision(model, clientInstance.ToString(), objects.Count + " Locks Released", kbGuid, clientUser, objects, owners, operation);
					StatisticsManager.RegisterUnLock(model, statsObjects, clientUser);
					StatisticsManager.RegisterUnLock(kbAlias, model, clientUser, clientInstance, "Release Lock");
				}
				else
				{
					GXServicesHelper.CreateRevision(model, clientInstance.ToString(), owners.Count + " Locks Stolen", kbGuid, clientUser, objects, owners, operation);
					StatisticsManager.RegisterStealLock(model, statsObjects, clientUser);
					StatisticsManager.RegisterStealLock(kbAlias, model, clientUser, clientInstance, "Steal Lock");
				}
			}
			catch
			{
				// do nothing
			}
		}

		#region Lock

		/// <summary>
		/// The plural events wrap a whole lock request and the singular ones each object;
		/// BeforeLockObjects can cancel the request through Cancel.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeLockObjectsServer")]
		public event EventHandler<LocksEventArgs> BeforeLockObjects;

		[KBEventPublication("event://KnowledgeBase/AfterLockObjectsServer")]
		public event EventHandler<LocksEventArgs> AfterLockObjects;

		[KBEventPublication("event://KnowledgeBase/BeforeLockObjectServer")]
		public event EventHandler<LockEventArgs> BeforeLockObject;

		[KBEventPublication("event://KnowledgeBase/AfterLockObjectServer")]
		public event EventHandler<LockEventArgs> AfterLockObject;

		/// <summary>
		/// Locks every object in the client's file inside one transaction, or none.
		/// BeforeLockObjects can cancel; otherwise all objects must be free and up to date, and
		/// only then are locks created, logged and committed. Failed keys come back in a lock
		/// message file, and a cancel or a failed check returns that file with no locks created.
		/// Exceptions fire AfterLockObjects with failure and are rethrown as CouldNotLockObject.
		/// </summary>
		public ServerLockData Lock(ServerLockData data)
		{
			IList<EntityKey> failLocks = new List<EntityKey>();
			List<EntityKey> lockKeys = new List<EntityKey>();
			// Created before the try, so the catch can fire AfterLockObjects even when reading the
			// file fails.
			LocksEventArgs eventArgs = new LocksEventArgs(data.Model, new List<EntityKey>(), String.Empty, false);
			using (KnowledgeBase.Transaction tran = data.Model.KB.BeginTransaction())
			{
				try
				{
					IList<IExportItem> items;
					Guid kbGuid;
					string unc;
					IList<Entity> objList = GetObjectsFromData(data, out items, out kbGuid, out unc);
					KBUser user = data.Model.KB.LoadKBUser(data.ClientUser);

					lockKeys.AddRange(objList.Select(obj => obj.Key));
					eventArgs = new LocksEventArgs(data.Model, lockKeys, String.Empty, false);
					OnEvent(BeforeLockObjects, eventArgs);

					if (!eventArgs.Cancel)
					{
						ObjectsFreeLock(data.Model, objList, out failLocks, user, kbGuid, unc);
						// Availability is checked first, so up-to-date errors are reported only
						// when no lock conflicts exist.
						if (failLocks.Count == 0)
						{
							failLocks = ObjectsUpToDate(objList, items).ToList();
							if (failLocks.Count == 0)
							{
								foreach (Entity obj in objList)
								{
									LockEventArgs objEventArgs = new LockEventArgs(data.Model, obj.Key, String.Empty, false);
									OnEvent(BeforeLockObject, objEventArgs);
									try
									{
										// Each lock is saved in the model and copied to the mirror
										// model. A failure fires AfterLockObject with failure and
										// aborts the whole batch.
										LockEntity lock_ = LockEntity.CreateLock(data.Model, obj, user, kbGuid, unc);
										lock_.Save();
										data.Model.KB.CopyEntity(data.Model, data.Model.MirrorModel(), lock_.Key);
									}
									catch
									{
										objEventArgs.LockSucceded = false;
										OnEvent(AfterLockObject, objEventArgs);
										throw;
									}
									objEventArgs.LockSucceded = true;
									OnEvent(AfterLockObject, objEventArgs);
								}

								LogOperation(data.Model, objList, data.ClientUser, data.KBAlias, data.ClientInstance,
									GXServicesHelper.ServerOperation.Lock, kbGuid);
								// Logging runs before the commit, and AfterLockObjects fires only
								// after it.
								tran.Commit();
								
								eventArgs.LockSucceded = true;
								OnEvent(AfterLockObjects, eventArgs);
							}
						}
					}
					else
					{
						CommonServices.Output.AddLine(eventArgs.CancelMessage);
					}
				}
				catch (Exception ex)
				{
					TraceManager.Warn("Could not add Locks", ex);
					eventArgs.LockSucceded = false;
					OnEvent(AfterLockObjects, eventArgs);

					throw MessageManager.DorveLiaException(ErrorCode.CouldNotLockObject, ex.Message);
				}
			}
			// Build Get Locks File
			ExportOptions options = ExportOptions.Default;
			options.SerializationMode = SerializationMode.Basic | SerializationMode.HeaderInformation;
			// The as cast yields a list, because failLocks is always built with new List or
			// ToList.
			string xchange = KnowledgeManagerVersions.CreateLockMessage(data.Model, failLocks as List<EntityKey>, options);
			return new ServerLockData()
			{
				FilePath = xchange,
				Model = data.Model,
				ClientInstance = data.ClientInstance
			};
		}

		/// <summary>
		/// Reads the client's file header and items, and resolves each item to an entity in the
		/// model. Items with no matching entity are removed from items, so items and the returned
		/// list keep the same order and length, which ObjectsUpToDate depends on. The loop runs
		/// over a copy, so those removals do not disturb it.
		/// </summary>
		private static IList<Entity> GetObjectsFromData(ServerLockData data, out IList<IExportItem> items, out Guid kbGuid, out string kbUnc)
		{
			KMFileInfo fileInfo;
			KMSourceInfo sInfo;
			IList<ExportAction> exportActions;
			IList<IdentityMapItem> mapItems;
			BLServices.KnowledgeManager.ExploreExport(data.FilePath, data.Model, ExploreExportOptions.Default, out items, out exportActions,
				out mapItems, out fileInfo, out sInfo);
			var importer = BLServices.KnowledgeManager.PrepareImport(data.FilePath, data.Model, GetImportOptions(false));
			kbGuid = sInfo.KBGuid;
			kbUnc = sInfo.UNCPath;
			List<Entity> objList = new List<Entity>();
			foreach (IExportItem item in items.ToList())
			{
				Entity obj;
				if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
				{
					// Environment property items are matched by description rather than by Guid,
					// and the previous identity type is restored right after.
					var identityType = importer.Options.IdentityType;
					
					importer.Options.IdentityType = ImportOptions.ObjectIdentityType.Description; 
					obj = BLServices.KnowledgeManager.TryGetEntityFromKB(data.Model, importer, item, new OutputMessages());
					
					importer.Options.IdentityType = identityType;
				}
				else
				{
					obj = BLServices.KnowledgeManager.TryGetEntityFromKB(data.Model, importer, item, new OutputMessages());
				}
				
				if (obj != null)
				{
					objList.Add(obj);
				}
				else
				{
					items.Remove(item);
				}
			}
			return objList;
		}

		#endregion

		#region Unlock

		[KBEventPublication("event://KnowledgeBase/BeforUnlockObjectServer")]
		public event EventHandler<LockEventArgs> BeforeUnlockObject;

		[KBEventPublication("event://KnowledgeBase/AfterUnlockObjectServer")]
		public event EventHandler<LockEventArgs> AfterUnlockObject;

		[KBEventPublication("event://KnowledgeBase/BeforUnlockObjectsServer")]
		public event EventHandler<LocksEventArgs> BeforeUnlockObjects;

		[KBEventPublication("event://KnowledgeBase/AfterUnlockObjectsServer")]
		public event EventHandler<LocksEventArgs> AfterUnlockObjects;

		/// <summary>
		/// Releases the client's locks on the objects in its file. Only objects locked by this user
		/// from this client KB are kept; their locks are deleted from the model and the mirror
		/// model with per-lock events, the release is logged when any remain, and the transaction
		/// is committed. Returns true then, false when BeforeUnlockObjects cancels, and throws
		/// CouldNotReleaseLock on any exception.
		/// </summary>
		public bool Unlock(ServerLockData data)
		{
			Guid clientKBGuid;
			LocksEventArgs eventArgs = new LocksEventArgs(data.Model, new List<EntityKey>(), String.Empty, false);
			List<EntityKey> lockKeys = new List<EntityKey>();
			try
			{
				using (KnowledgeBase.Transaction tran = data.Model.KB.BeginTransaction())
				{
					IList<IExportItem> items;
					string unc;
					IList<Entity> objList = GetObjectsFromData(data, out items, out clientKBGuid, out unc);
					lockKeys.AddRange(objList.Select(obj => obj.Key));
					eventArgs = new LocksEventArgs(data.Model, lockKeys, String.Empty, false);
					OnEvent(BeforeUnlockObjects, eventArgs);

					if (!eventArgs.Cancel)
					{
						// The KB user is loaded again for each object the filter checks.
						objList = objList.Where(obj => IsAvailableToUnlock(data.Model, obj, data.Model.KB.LoadKBUser(data.ClientUser), clientKBGuid))
							.ToList();

						IList<EntityKey> failLocks = new List<EntityKey>();
						// Locks are gathered from both the model and its mirror, so the model copy
						// and the mirror copy of each lock are deleted separately.
						var locks = GetLocksToObjects(data.Model, objList, failLocks)
							.Concat(GetLocksToObjects(data.Model.MirrorModel(), objList, failLocks));

						if (failLocks.Count != 0)
						{
							throw new Exception("Unlock failed");
						}

						foreach (LockEntity lock_ in locks)
						{
							LockEventArgs objEventArgs = new LockEventArgs(lock_.Model, lock_.LockedKey, String.Empty, false);
							OnEvent(BeforeUnlockObject, objEventArgs);
							bool result = false;
							// AfterUnlockObject fires even when Delete throws, with LockSucceded
							// false, and the exception then goes on to the outer catch.
							try
							{
								lock_.Delete();
								result = true;
							}
							finally
							{
								objEventArgs.LockSucceded = result;
								OnEvent(AfterUnlockObject, objEventArgs);
							}
						}

						if (objList.Count != 0)
						{
							LogOperation(data.Model, objList, data.ClientUser, data.KBAlias, data.ClientInstance,
								GXServicesHelper.ServerOperation.Unlock, clientKBGuid);
						}
						tran.Commit();
						eventArgs.LockSucceded = true;
						OnEvent(AfterUnlockObjects, eventArgs);
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				TraceManager.Warn("Could not remove Locks", ex);
				eventArgs.LockSucceded = false;
				OnEvent(AfterUnlockObjects, eventArgs);

				throw MessageManager.DorveLiaException(ErrorCode.CouldNotReleaseLock, ex.Message);
			}
			return false;
		}

		#endregion

		#region StealLock

		[KBEventPublication("event://KnowledgeBase/BeforeStealLockServer")]
		public event EventHandler<LockEventArgs> BeforeStealLock;

		[KBEventPublication("event://KnowledgeBase/AfterStealLockServer")]
		public event EventHandler<LockEventArgs> AfterStealLock;

		[KBEventPublication("event://KnowledgeBase/BeforeStealLocksServer")]
		public event EventHandler<LocksEventArgs> BeforeStealLocks;

		[KBEventPublication("event://KnowledgeBase/AfterStealLocksServer")]
		public event EventHandler<LocksEventArgs> AfterStealLocks;

		/// <summary>
		/// Takes over locks no matter who holds them; only the up-to-date check applies. Existing
		/// locks are deleted, keeping the first holder name per key for the log, and then new locks
		/// for this user and client KB are created and copied to the mirror model. Here the commit
		/// comes before logging. Exceptions fire AfterStealLocks with failure and are rethrown as
		/// CouldNotStealLock.
		/// </summary>
		public ServerLockData StealLock(ServerLockData data)
		{
			LocksEventArgs eventArgs = new LocksEventArgs(data.Model, new List<EntityKey>(), String.Empty, false);
			List<EntityKey> lockKeys = new List<EntityKey>();
			IList<EntityKey> failLocks = new List<EntityKey>();
			using (KnowledgeBase.Transaction tran = data.Model.KB.BeginTransaction())
			{
				try
				{
					IList<IExportItem> items;
					Guid kbGuid;
					string unc;
					IList<Entity> objList = GetObjectsFromData(data, out items, out kbGuid, out unc);
					lockKeys.AddRange(objList.Select(obj => obj.Key));
					eventArgs = new LocksEventArgs(data.Model, lockKeys, String.Empty, false);
					OnEvent(BeforeStealLocks, eventArgs);
					var ownersDict = new Dictionary<EntityKey, string>();

					if (!eventArgs.Cancel)
					{
						failLocks = ObjectsUpToDate(objList, items).ToList();
						if (failLocks.Count == 0)
						{
							foreach (
							LockEntity lock_ in GetLocksToObjects(data.Model, objList, failLocks))
							{
								// ownersDict ends up with one entry per distinct stolen key, and
								// its count becomes the number in the steal revision comment.
								if (!ownersDict.ContainsKey(lock_.LockedKey))
								{
									ownersDict.Add(lock_.LockedKey, lock_.LockerUser.Name);
								}
								DeleteLockEntity(lock_);
							}
							foreach (Entity obj in objList)
							{
								LockEventArgs objEventArgs = new LockEventArgs(data.Model, obj.Key, String.Empty, false);
								OnEvent(BeforeStealLock, objEventArgs);
								try
								{
									KBUser user = data.Model.KB.LoadKBUser(data.ClientUser);
									LockEntity lock_ = LockEntity.CreateLock(data.Model, obj, user, kbGuid, unc);
									lock_.Save();
									data.Model.KB.CopyEntity(data.Model, data.Model.MirrorModel(), lock_.Key);
								}
								catch
								{
									objEventArgs.LockSucceded = false;
									OnEvent(AfterStealLock, objEventArgs);
									throw;
								}
								objEventArgs.LockSucceded = true;
								OnEvent(AfterStealLock, objEventArgs);
							}
							tran.Commit();
							LogOperation(data.Model, objList, data.ClientUser, data.KBAlias, data.ClientInstance, GXServicesHelper.ServerOperation.Steal, kbGuid, ownersDict);
							eventArgs.LockSucceded = true;
							OnEvent(AfterStealLocks, eventArgs);
						}
					}
					else
					{
						CommonServices.Output.AddLine(eventArgs.CancelMessage);
					}
				}
				catch (Exception ex)
				{
					TraceManager.Warn("Could not Steal Locks", ex);
					eventArgs.LockSucceded = false;
					OnEvent(AfterStealLocks, eventArgs);

					throw MessageManager.DorveLiaException(ErrorCode.CouldNotStealLock, ex.Message);
				}
			}
			// Build Get Locks File
			ExportOptions options = ExportOptions.Default;
			options.SerializationMode = SerializationMode.Basic | SerializationMode.HeaderInformation;
			string xchange = KnowledgeManagerVersions.CreateLockMessage(data.Model, failLocks as List<EntityKey>, options);
			return new ServerLockData()
			{
				FilePath = xchange,
				Model = data.Model,
				ClientInstance = data.ClientInstance
			};
		}

		#endregion

		#region Resynchronize

		[KBEventPublication("event://KnowledgeBase/AfterResynchronizeServer")]
		public event EventHandler<LocksEventArgs> AfterResynchronize;

		[KBEventPublication("event://KnowledgeBase/BeforeResynchronizeServer")]
		public event EventHandler<LocksEventArgs> BeforeResynchronize;

		/// <summary>
		/// Returns a lock message listing every lock this user holds from the client KB named in
		/// the file header. A cancel becomes an OperationCanceledException, which the catch handles
		/// like any other failure: it fires AfterResynchronize with no key list and throws
		/// CouldNotResynchronizeLocks.
		/// </summary>
		public ServerLockData Resynchronize(ServerLockData data)
		{
			try
			{
				LocksEventArgs eventArgs = new LocksEventArgs(data.Model, null, String.Empty, false);
				OnEvent(BeforeResynchronize, eventArgs);

				if (!eventArgs.Cancel)
				{
					IList<IExportItem> items;
					IList<ExportAction> actions;
					IList<IdentityMapItem> idMaps;
					KMFileInfo fInfo;
					KMSourceInfo sInfo;
					BLServices.KnowledgeManager.ExploreExport(data.FilePath, data.Model, ExploreExportOptions.Default, out items, out actions,
						out idMaps, out fInfo, out sInfo);
					var keyList = GetLocksFromUser(data.Model, data.Model.KB.LoadKBUser(data.ClientUser), sInfo.KBGuid).ToList();

					ExportOptions options = ExportOptions.Default;
					options.SerializationMode = SerializationMode.Basic | SerializationMode.HeaderInformation;
					string xchange = KnowledgeManagerVersions.CreateLockMessage(data.Model, keyList, options);
					ServerLockData serverLockData = new ServerLockData()
					{
						FilePath = xchange,
						Model = data.Model,
						ClientInstance = data.ClientInstance
					};
					
					// KeyList is set only on success, so AfterResynchronize handlers see null
					// after a failure.
					eventArgs.KeyList = keyList;
					OnEvent(AfterResynchronize, eventArgs);
					
					return serverLockData;
				}
				throw new OperationCanceledException(eventArgs.CancelMessage);
			}
			catch (Exception ex)
			{
				TraceManager.Warn("Resynchronization Failed", ex);
				LocksEventArgs eventArgs = new LocksEventArgs(data.Model, null, String.Empty, false);
				OnEvent(AfterResynchronize, eventArgs);

				throw MessageManager.DorveLiaException(ErrorCode.CouldNotResynchronizeLocks, ex.Message);
			}
		}
		#endregion
		/// <summary>
		/// Deletes every lock in every model of the KB.
		/// </summary>
		private void DeleteKBLocks(KnowledgeBase kb)
		{
			foreach (KBModel model in kb.Models)
			{
				DeleteModelLocks(model);
			}
		}

		/// <summary>
		/// Collects the lock entities first and deletes them afterwards, so the listing being read
		/// does not change during the scan. Only the locks stored in this model are removed.
		/// </summary>
		private void DeleteModelLocks(KBModel model)
		{
			List<LockEntity> locks = new List<LockEntity>();
			foreach (Entity lockMetaEntity in model.GetEntitiesByType(typeof(LockEntity).GUID))
			{
				LockEntity lock_ = new LockEntity(model);
				lock_.LoadFrom(lockMetaEntity);
				locks.Add(lock_);
			}
			foreach (LockEntity lock_ in locks)
			{
				lock_.Delete();
			}
		}

		#endregion

		#region Collaboration Model

		/// <summary>
		/// Changes the mode only when it differs: Create stores "No" and Lock stores "Yes", and
		/// then all locks in the KB are deleted. Setting the current mode again does nothing.
		/// </summary>
		public void SetCollaborationModel(KnowledgeBase kb, TeamCollaborationModel mode)
		{
			if (GetCollaborationModel(kb) != mode)
			{
				kb.Properties.SetPropertyValue("ServerTeamDevLockModel", mode == TeamCollaborationModel.Create ? "No" : "Yes");
				kb.Properties.Save();
				DeleteKBLocks(kb); // Reset
			}
		}

		/// <summary>
		/// Only the exact string "No" means Create; any other value, including "Yes", means Lock.
		/// </summary>
		public TeamCollaborationModel GetCollaborationModel(KnowledgeBase kb)
		{
			var propValue = kb.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString();
			return propValue == "No" ? TeamCollaborationModel.Create : TeamCollaborationModel.Lock;
		}

		#endregion
    
		#region Version
		
		// When create new version is invoked verify if it is a mirror
		[EventSubscription("event://KnowledgeBase/AfterCreateKBVersion")]
		private void AfterCreateKBVersion(object sender, KBVersionEventArgs args)
		{
			// A mirror is made for every visible branch, whatever the collaboration mode checked
			// next.
			if (args.KBVersion.IsBranch && args.KBVersion.Visible)
			{
				// when create is selected create a mirror of the version
				
				KBVersionHelper.CreateMirrorVersion(args.KBVersion);
			}
			
			// Only the model carried by the event args is cleared, not the other models of the KB.
			if (GetCollaborationModel(args.KB) == TeamCollaborationModel.Create)
			{
				// when a mirror is created, the server will start creating models
				// a mirror should always start with no locks
				
				DeleteModelLocks(args.Model);
			}
		}

		#endregion
	}
}
