/*
 * Wraps an inner Knowledge Manager import so that changes coming from another knowledge base are
 * first imported into a separate version and then merged into the customer model. The constructor
 * prepares an inner import against the customer model, and most properties are read from it.
 * Import() finds or creates the destination version, prepares the inner import again against it,
 * and imports the items. After a successful import it merges the reference model, the customer
 * model and the destination model into a temporary file, which is imported back into the customer
 * model. Each time the inner import is replaced, the KBObjectFinish handler moves to the new one,
 * and the finally block updates the related-version links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;

namespace Jalnora.Packages.KnowledgeManager.ChangeDefender
{
	internal class DefendChangesImport : KnowledgeManagerVirtualImport
	{
		/// <summary>
		/// Holds the current inner import, which Import() replaces up to twice: first with one
		/// aimed at the destination version, then with one that reads the merge result file. All
		/// forwarding members read whichever instance is current.
		/// </summary>
		private IKnowledgeManagerImport m_Import;
		private readonly OutputFilter m_Output;
		/// <summary>
		/// True when the file's build number is below 39800. In that case both imports inside
		/// Import() ignore language translations.
		/// </summary>
		private readonly bool m_DontOverwriteLanguages;

		public override Guid SessionId
		{
			get;
		}

		public IKnowledgeManagerImport ParentImport
		{
			get;
			internal set;
		}

		/// <summary>
		/// Throws for a null sourceInfo. Writes the ChangeDefender flag into the caller's options,
		/// then prepares an initial inner import against the customer model using a full-overwrite
		/// option set that takes the caller's Settings.
		/// </summary>
		public DefendChangesImport(KMFileInfo fileInfo, KMSourceInfo sourceInfo, KBModel model, ImportOptions options)
        {
			if (sourceInfo == null)
				throw new ArgumentNullException("sourceInfo");

			CustomerModel = model;
            Options = options;
            options.Settings["ChangeDefender"] = true;
			m_Output = new OutputFilter(options.OutputLevel);
			Context = new Dictionary<string, object>();

			ImportOptions importOptions = ImportOptions.FullOverwrite;
			importOptions.Settings = options.Settings;
			// ReceiveChanges is false only while PrepareImport runs and is set back to true after
			// it returns.
			importOptions.Settings["ReceiveChanges"] = false;
			importOptions.Settings["ChangeDefender"] = true;

			m_Import = BLServices.KnowledgeManager.PrepareImport(fileInfo, sourceInfo, model, importOptions);
			// Subscribed so this wrapper's own KBObjectFinish event relays the inner import's
			// per-object notifications.
			m_Import.KBObjectFinish += OnKBObjectFinish;

			importOptions.Settings["ReceiveChanges"] = true;
			SessionId = Guid.Empty;

			m_DontOverwriteLanguages = fileInfo.Build < 39800;
		}

		/// <summary>
		/// Forwarded from m_Import, so after Import() this and the other forwarded properties
		/// describe the last inner import prepared, not the first one.
		/// </summary>
		public override String Filename
		{
			get { return m_Import.Filename; }
		}

		public override KMFileInfo ImportFileInfo
		{
			get { return m_Import.ImportFileInfo; }
		}

		public override KMSourceInfo ImportSourceInfo
		{
			get { return m_Import.ImportSourceInfo; }
		}

		public override DateTime TimestampBeforeImport
		{
			get { return m_Import.TimestampBeforeImport; }
		}

		/// <summary>
		/// Returns CustomerModel, which Import() sets to null in its finally block, whether it
		/// returns or throws.
		/// </summary>
		public override KBModel Model
		{
			get { return CustomerModel; }
		}
		
		private KBModel CustomerModel
		{
			get;
			set;
		}

		public override IEnumerable<IExportItem> Items
		{
			get { return m_Import.Items; }
		}

		public override ImportOptions Options
		{
			get;
		}

		public override IOutputTarget Output
		{
			get { return m_Output; }
		}

		public override IDictionary<string, object> Context
		{
			get;
		}

		public override bool IsChangeDefender
        {
            get { return m_Import.IsChangeDefender; }
        }
        
        public override DateTime LastImportDateTime
        {
            get { return m_Import.LastImportDateTime; }
        }

        public override event EventHandler<KBObjectStatusArgs> KBObjectFinish;

		/// <summary>
		/// Re-raises the inner import's event and keeps the inner sender, so subscribers see the
		/// original source of the notification.
		/// </summary>
		private void OnKBObjectFinish(object sender, KBObjectStatusArgs e)
		{
			KBObjectFinish?.Invoke(sender, e);
		}

		public override bool Import()
		{
			return Import(null, null, null);
		}

		/// <summary>
		/// Applies the file's changes in three stages: import into a destination version tied to
		/// the source version, a three-way merge into the customer model through a temporary file,
		/// then an update of the related-version links. Returns true only if the destination import
		/// changed something and the merge did not report failure.
		/// </summary>
		public override bool Import(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, IEnumerable<IdentityMapItem> idMap)
		{
			KBModel referenceModel = null;
			KBModel destModel = null;
			bool modelIsAltered = false;
			bool baseModelCreatedNow = false;
			try
			{
				KBVersion trunk = KBVersion.GetTrunk(CustomerModel.KB);
				KMVersionInfo importTrunk = ImportSourceInfo.Trunk;

				// Rejects a file whose trunk is this knowledge base's own trunk.
				if (trunk.Guid == importTrunk.Guid)
				{
					Output.AddErrorLine("Current KB can't receive changes from itself");
					return false;
				}

				Guid referenceVersionId = Options.Settings.GetPropertyValue<Guid>("ReferenceVersion");

				KBVersion referenceKBVersion = null;
				KBVersion currentKBVersion = CustomerModel.KBVersion;
				KBVersion customerModelClone = null;
				if (referenceVersionId != Guid.Empty)
				{
					KBVersion modelVersionFromSameSource = null;
					// An exact match on the reference id wins and stops the search. Otherwise the
					// loop remembers the last related version from the same source KB, which is
					// used only to make the error message more specific.
					foreach (KBVersion relatedVersion in currentKBVersion.ModelVersion.RelatedVersions)
					{
						if (relatedVersion.Guid == referenceVersionId)
						{
							referenceKBVersion = relatedVersion;
							break;
						}
						else if (relatedVersion.OriginalKBGuid == ImportSourceInfo.KBGuid)
						{
							modelVersionFromSameSource = relatedVersion;
						}
					}

					if (referenceKBVersion == null)
					{
						string name = Options.Settings.GetPropertyValue<string>("ReferenceVersionName");
						if (string.IsNullOrEmpty(name))
							name = referenceVersionId.ToString();

						if (modelVersionFromSameSource != null)
						{
							Output.AddErrorLine(string.Format("The import file contains changes to version '{0}' of Knowledge Base '{1}' but the current version is linked to '{2}'.",
								name, ImportSourceInfo.Trunk.Name, modelVersionFromSameSource.Name));
						}
						else
						{
							Output.AddErrorLine(string.Format("The import file contains changes to version '{0}' of Knowledge Base '{1}' but the current version is not linked to that Knowledge Base.",
								name, ImportSourceInfo.Trunk.Name));
						}

						return false;
					}
				}
				else
				{
					// Without a reference id, the first related version from the file's source KB
					// decides. If it is the file's source version itself, it becomes the
					// destination; otherwise it is the common base for the merge.
					foreach (KBVersion relatedVersion in currentKBVersion.ModelVersion.RelatedVersions)
					{
						if (relatedVersion.OriginalKBGuid != ImportSourceInfo.KBGuid)
							continue;
						if (relatedVersion.Guid == ImportSourceInfo.SourceVersion.Guid)
						{
							customerModelClone = relatedVersion;
							break;
						}

						referenceKBVersion = relatedVersion;
						break;
					}
				}

				// referenceModel is the common base for the merge. When it stays null, an empty
				// model is used instead.
				if (referenceKBVersion != null)
					referenceModel = referenceKBVersion.ModelVersion;

				KMVersionInfo sourceTrunk = ImportSourceInfo.SourceVersion;
				if (customerModelClone == null)
				{
					// Falls back to an existing version that already has the source version's
					// Guid.
					customerModelClone = KBVersion.Get(CustomerModel.KB, sourceTrunk.Guid);
				}
				// Creates the destination version, naming it "<import trunk>: <source>" and adding
				// "(2)", "(3)" and so on while the name is taken. For example, if "Main: Dev"
				// exists, the name becomes "Main: Dev(2)". The new version is based on the
				// reference model, or on the customer model if there is none.
				if (customerModelClone == null)
				{
					string baseName = importTrunk.Name + ": " + sourceTrunk.Name;
					string realName = baseName;
					int cnt = 1;

					KBVersion sameKBVersion = KBVersion.Get(CustomerModel.KB, realName);
					while (sameKBVersion != null)
					{
						cnt++;
						realName = baseName + "(" + cnt + ")";

						sameKBVersion = KBVersion.Get(CustomerModel.KB, realName);
					}

					customerModelClone = KBVersionHelper.CreateVersionBasedOnModel(realName, sourceTrunk.Name, sourceTrunk.Guid, CustomerModel.KB, referenceModel ?? CustomerModel);
					customerModelClone.IsFromChDefender = true;
					customerModelClone.OriginalKBGuid = ImportSourceInfo.KBGuid;
					customerModelClone.Save();
					// Lets the finally block delete this version again if the import leaves
					// nothing changed.
					baseModelCreatedNow = true;
				}

				destModel = customerModelClone.ModelVersion;
				// KB-level information is imported only when the items include a VersionItem.
				bool importInfo = items.Where(item => item is VersionItem).Any();

				ImportOptions importOptions = ImportOptions.FullOverwrite;
				importOptions.SetPropertyValue("ImportKBInformation", importInfo);
				if (m_DontOverwriteLanguages)
				{
					importOptions.LanguageTranslations = ImportOptions.LanguageTranslationOptions.Ignore;
				}
				importOptions.Settings = Options.Settings;
				importOptions.Settings["ReceiveChanges"] = false;

				// The handler is moved before the swap so events from the old inner import stop
				// and events from the new one reach this wrapper's subscribers.
				m_Import.KBObjectFinish -= OnKBObjectFinish;
				m_Import = BLServices.KnowledgeManager.PrepareImport(ImportFileInfo, ImportSourceInfo, destModel, importOptions);
				m_Import.KBObjectFinish += OnKBObjectFinish;

				importOptions.Settings["ReceiveChanges"] = true;
				modelIsAltered = m_Import.Import(items, actions, idMap);
				if (modelIsAltered)
				{
					// Runs before the merge writes into the customer model.
					Backup();
					// Without a reference version, EmptyModelObjects supplies a base whose lookups
					// all find nothing.
					KBModel fromModel = referenceModel ?? new KBModel(CustomerModel.KB, "EmptyModel") { Objects = new EmptyModelObjects() };

					String tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");
					try
					{
						// The merge result is written to tempFile. A false result clears
						// modelIsAltered. A true result with no file leaves modelIsAltered true
						// and skips the import back.
						if (BLServices.Merge.MergeModels(fromModel, CustomerModel, destModel, new MergeModelOptions(), tempFile))
						{
							if (File.Exists(tempFile))
							{
								ImportOptions resultImportOptions = ImportOptions.FullOverwrite;
								if (m_DontOverwriteLanguages)
								{
									resultImportOptions.LanguageTranslations = ImportOptions.LanguageTranslationOptions.Ignore;
								}
								// The result import is told not to fail when an object can't be
								// deleted.
								resultImportOptions.FailIfCantDelete = false;
								m_Import.KBObjectFinish -= OnKBObjectFinish;
								m_Import = BLServices.KnowledgeManager.PrepareImport(tempFile, CustomerModel, resultImportOptions);
								m_Import.KBObjectFinish += OnKBObjectFinish;
								m_Import.Import();
							}
						}
						else
						{
							modelIsAltered = false;
						}
					}
					finally
					{
						// The temporary file is removed even when the merge or the result import
						// throws.
						if (File.Exists(tempFile))
							File.Delete(tempFile);
					}
				}
			}
			catch
			{
				// An exception forces the failure path in finally (a created version is removed
				// and links are left alone), and the exception is then rethrown.
				modelIsAltered = false;
				throw;
			}
			finally
			{
				// On success, the customer version's link to the old reference is replaced by a
				// link to the destination version. The related-version search above then finds
				// that version on later imports from the same source KB.
				if (modelIsAltered)
				{
					if (referenceModel != null)
						KBVersionHelper.RemoveRelatedVersion(CustomerModel.KBVersion, referenceModel.KBVersion);

					KBVersionHelper.AddRelatedVersion(CustomerModel.KBVersion, destModel.KBVersion);
				}
				else
				{
					// Only a version created by this call is removed. A version that existed
					// before is kept even when nothing changed.
					if ((destModel != null) & baseModelCreatedNow)
					{
						KBVersionHelper.RemoveVersion(destModel.KBVersion);
					}
				}

				CustomerModel = null;
			}
			return modelIsAltered;
		}

		/// <summary>
		/// Serves as a model with no objects. Every lookup returns null, false or an empty
		/// sequence, and the name resolvers return NoMatch results.
		/// </summary>
		private class EmptyModelObjects : IKBModelObjects
		{
			IEnumerator<KBObject> IEnumerable<KBObject>.GetEnumerator()
            {
                yield break;
            }
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                yield break;
            }

			KBObject IKBModelObjects.Get(Udm.Framework.EntityKey key)
			{
				return null;
            }

			KBObject IKBModelObjects.Get(Guid type, QualifiedName name)
			{
				return null;
            }

			KBObject IKBModelObjects.Get(string objNamespace, QualifiedName name)
			{
				return null;
            }

			KBObject IKBModelObjects.Get(Guid guid)
			{
                return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAll()
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAll(Guid type)
			{
                yield break;
			}

			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
			{
				result = ResolveResult.NoMatch(type, name);
				return false;
			}

			bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
			{
				result = ResolveResult.NoMatch(null, name);
				return false;
			}

			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
			{
				result = ResolveKeyResult.NoMatch(type, name);
				return false;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByName(string @namespace, Guid? type, string name)
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(Guid type, string partialName)
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(IEnumerable<string> namespaces, string partialName)
			{
                yield break;
			}

            IEnumerable<KBObject> IKBModelObjects.GetByPropertyValue(string propName, object propValue)
            {
                yield break;
            }

            bool IKBModelObjects.Exists(Guid type, int id)
			{
				return false;
			}

			bool IKBModelObjects.Exists(Guid type, QualifiedName name)
			{
				return false;
			}

			Udm.Framework.EntityKey IKBModelObjects.GetKey(Guid type, QualifiedName name)
			{
				return null;
			}

			Udm.Framework.EntityKey IKBModelObjects.GetKey(string objNamespace, QualifiedName name)
			{
				return null;
			}

			Udm.Framework.EntityKey IKBModelObjects.GetKey(Guid guid)
			{
				return null;
			}
			Udm.Framework.EntityKey IKBModelObjects.GetNextKey(Udm.Framework.EntityKey fromKey)
			{
				return null;
			}

			Udm.Framework.EntityKey IKBModelObjects.GetCompoundKey(Udm.Framework.EntityKey key)
			{
				return null;
            }

			Udm.Framework.EntityKey IKBModelObjects.GetRootCompoundKey(Udm.Framework.EntityKey key, Guid ofType)
            {
                return null;
            }

			KBObjectNameKey IKBModelObjects.GetName(Udm.Framework.EntityKey key)
			{
                return null;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeys()
			{
				yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeys(Guid type)
			{
                yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeysByName(string @namespace, Guid? type, string name)
			{
                yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp)
			{
                yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp, int count)
			{
                yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp)
			{
                yield break;
			}

			IEnumerable<Udm.Framework.EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp, int count)
			{
                yield break;
			}

			Udm.Framework.EntityKey IKBModelObjects.GetParentKey(Udm.Framework.EntityKey childKey)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent)
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent, Guid type)
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
			{
                yield break;
			}

			bool IKBModelObjects.HasChildren(IKBObject parent)
			{
				return false;
			}

			KBObject IKBModelObjects.GetVersion(Udm.Framework.EntityKey key, int version)
			{
				return null;
			}

			KBObject IKBModelObjects.GetVersion(Udm.Framework.EntityKey key, DateTime timestamp, bool evenIfDeleted)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetVersions(Udm.Framework.EntityKey key)
			{
                yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetVersionsDesc(Udm.Framework.EntityKey key)
			{
                yield break;
			}

			Udm.Framework.Entity IKBModelObjects.GetEntity(Guid type, int id)
			{
				return null;
			}

			Udm.Framework.Entity IKBModelObjects.GetEntity(Guid guid)
			{
				return null;
			}

			IEnumerable<Udm.Framework.Entity> IKBModelObjects.GetEntities(Guid type, string name)
			{
				yield break;
			}

			IEnumerable<Udm.Framework.Entity> IKBModelObjects.GetAllEntities(Guid type)
			{
				yield break;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
			{
                yield break;
			}

			bool IKBModelObjects.GetPropertyValue<T>(Udm.Framework.EntityKey key, string propName, out T value)
			{
				value = default(T);

				return false;
			}
		}

		/// <summary>
		/// Runs only when AutomaticBackup is set. The "creating backup" line is written before the
		/// user check, so with no KB user the message appears but nothing is frozen. A freeze
		/// failure goes to the global output instead of this import's Output and does not stop the
		/// import.
		/// </summary>
		private void Backup()
		{
			if (!Options.AutomaticBackup)
				return;

			Output.AddLine(Messages.CreatingBackup);

			if (Model.KB.User == null)
				return;

			try
			{
				KBVersionHelper.FreezeModel(Messages.AutomaticBackupVersionName, Messages.AutomaticBackupVersionDescription, CustomerModel.KBVersion, true);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatFailCreatingBackup(ex.Message));
			}
		}

		/// <summary>
		/// Always throws; this wrapper does not create revisions.
		/// </summary>
		public override KBVersionRevision CreateRevision(string revisionName, string comments, Guid sender, string username)
		{
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Delegates to whichever inner import is current at the time of the call.
		/// </summary>
		public override bool HandleException(Exception ex)
		{
			return m_Import.HandleException(ex);
		}
	}
}
