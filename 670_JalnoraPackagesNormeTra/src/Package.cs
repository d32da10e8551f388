/*
 * Hooks a package into the host's knowledge-base lifecycle, mostly through event-broker
 * subscriptions rather than direct calls. PostInitialize registers a commit import task and three
 * output types before the base initialization runs. The handlers each work only from their event
 * arguments and shared services, with no instance state: they stamp dates and record a revision
 * when a version is created, back up the commit file and database after a failed server commit,
 * reset properties on new or opened KBs, rebuild or resynchronize branch mirror models on open,
 * and veto table deletions during imports.
 */
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.Identity;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using NormeTra.Common;
using NormeTra.Common.Extensions;
using NormeTra.Common.Helpers;
using EldeRen.Server.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.NormeTra
{
	[Guid("C56D8509-4AEF-48bf-8E1E-93C9BFC1C2E4")]
	public class Package : AbstractPackage, IGxPackageBL, IOperationTypeProvider
	{
		public override string Name
		{
			get
			{
				// Don't localize package name.
				return "NormeTra";
			}
		}

		public override void PostInitialize()
		{
			// The task factory is used only for imports whose settings have the boolean "Commit"
			// set to true.
			BLServices.KnowledgeManager.RegisterImportTask(options => options.Settings.GetPropertyValue<bool>("Commit"), import => new Tasks.KnowledgeManagerServerCommit(import));
			// The three registrations differ only in the last flag, which is false for 502 and
			// true for 517 and 518.
			RegisterOutputType(502, CopyToTarget.Always, false);
			RegisterOutputType(517, CopyToTarget.Always, true);
			RegisterOutputType(518, CopyToTarget.Always, true);
			base.PostInitialize();
		}

		[EventSubscription("event://KnowledgeBase/Internal/OnFontConversionFailure")]
		private void OnFontConversionFailure(object sender, OnFontConversionFailureArgs args)
		{
			// Abort is set only while an import is running for this KB and that import is a
			// commit; otherwise it stays false.
			args.Abort = BLServices.KnowledgeManager.GetCurrentImport(args.KB) != null && BLServices.KnowledgeManager.GetCurrentImport(args.KB).GetIsCommit();
		}

		[EventSubscription("event://FullTextSearch/BeforeIndexingDesignModel")]
		private void OnBeforeIndexingDesignModel(object sender, IndexModelEventArgs args)
		{
			args.ShouldIndexModel = !KBVersionHelper.IsInvisibleMirroredDesignModel(args.Model);
		}

		[EventSubscription("event://KnowledgeBase/AfterCreateKBVersion")]
		private void AfterCreateKBVersion(object sender, KBVersionEventArgs args)
		{
			DateTime time = DateTime.UtcNow;
			// Concat adds args.Model once, so the new version's model is stamped along with every
			// environment model, all with the same timestamp.
			foreach (KBModel model in args.KBVersion.Environment.Models.Concat(Enumerable.Repeat(args.Model, 1)))
			{
				Entity.SaveEntityIndependentDate(args.Model, model.Key, 502, 0, time);
			}

			string name = args.KBVersion.IsFrozen ?
				Resources.Messages.FormatNewFreezeVersion(args.KBVersion.Name) :
				Resources.Messages.FormatNewDevelopmentVersion(args.KBVersion.Name);
			GXServicesHelper.ServerOperation operation = args.KBVersion.IsFrozen ? GXServicesHelper.ServerOperation.FreezeCreated : GXServicesHelper.ServerOperation.BranchCreated;
            string user = IdentityHelper.CurrentUser;

            // The revision only marks the version creation: it has an empty string, Guid.Empty, no
            // entities and no entity messages.
            GXServicesHelper.CreateRevision(args.Model,
                String.Empty,
                name,
                Guid.Empty, 
                user, 
                new List<Entity>(), 
                new Dictionary<EntityKey, string>(), operation);

            StatisticsManager.RegisterCreateVersion(args.KB.Name, args.KBVersion.Model, user, name, args.KBVersion.IsFrozen);
		}

		[EventSubscription("event://KnowledgeBase/AfterServerCommit")]
		public void AfterCommit(object sender, ServerAfterCommitArgs args)
		{
			// Successful commits need no action; only failures trigger the backup.
			if (!args.Success)
			{
				String failedCommitsBackupDir = GXServicesHelper.FailedCommitsBackupDir;
				// The backup runs only if the configured directory already exists; it is never
				// created here.
				if (Directory.Exists(failedCommitsBackupDir))
				{
					try
					{
						CommonServices.Output.AddText("Commit Failed. Performing backup of current state..");
						// Each failure gets its own subfolder named by a new GUID in "N" format
						// (32 hex digits, no hyphens), so earlier backups are never overwritten.
						String currentBackupPath = Path.Combine(failedCommitsBackupDir, Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(currentBackupPath);
						File.Copy(args.FilePath, Path.Combine(currentBackupPath, "commit.xpz"));
                        BackupSqlDBHelper.BackupDatabase(args.Model.KB, currentBackupPath, "dbbackup.bak");
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						TraceManager.DebugF($"There was an error while trying to backup xpz and DB on a commit error.");
					}
					finally
					{
						// Written whether or not the backup succeeded, so the progress text always
						// gets its ending.
						CommonServices.Output.AddLine(" Finished!");
					}
				}
			}
		}
        [EventSubscription("event://KnowledgeBase/Internal/InternalKBCreated")]
        public void SetClientProperties(object sender, KBInternalCreationArgs args)
        {
            KnowledgeBase knowledgeBase = args.KnowledgeBase;

            // Covers both a null KB and a KB without a design model.
            if (knowledgeBase?.DesignModel == null)
            {
                throw new ArgumentNullException();
            }

            if (!args.FullKB)
            {
                knowledgeBase.DesignModel.SetNullKBVersion();
            }

            // The list is taken before the loop, so resetting properties cannot affect the
            // enumeration.
            IList<KBVersion> versions = KBVersion.GetAll(knowledgeBase, true).ToList();
            
            foreach (KBVersion kbVersion in versions)
            {
                // Backup versions keep their sensitive properties.
                if (!kbVersion.IsBackup)
                {
                    kbVersion.Model.ResetSensibleProperties();
                }
            }

            knowledgeBase.SetIsHostedKB(true);
            knowledgeBase.Properties.Save();
        }

        [EventSubscription("event://KnowledgeBase/KBOpened")]
		public override void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			try
			{
				// The cache is cleared before this package joins the KB events and before any
				// mirror work.
				ClearCache(e.KB);

				e.KB.Events.Participate(this);

				foreach (KBVersion kbVersion  in KBVersion.GetAll(e.KB, true))
				{
					// Only visible branches get mirror models.
					if (kbVersion.IsBranch && kbVersion.Visible)
					{
						// A mirror model's GUID is the branch model's GUID XORed with a fixed
						// mirror GUID, so a missing entity under that GUID means the mirror must
						// be created.
						if (e.KB.GetEntity(GuidHelper.XOR(kbVersion.Model.Guid, KBVersionHelper.MirrorModelGuid)) == null)
						{
							KBVersionHelper.CreateMirrorVersion(kbVersion);
						}
						
						KBModel mirrorModel = kbVersion.Model.MirrorModel();

						// A difference in revision counts means the mirror and the branch drifted
						// apart, so they are synchronized and the repair is logged.
						if (ShouldSynchronizeModels(e.KB, kbVersion.Model, mirrorModel))
						{
							MirrorModelSynchronizer.SynchronizeVersions(mirrorModel.KBVersion, kbVersion);
							TraceManager.Error($"Fixing Model {kbVersion.Name} from Knowledge base {e.KB.Name} after server shutdown");
						}
					}
				}

				// The property cleanup below applies only to linked KBs.
				if (!KBPropertiesHelper.IsLinkedKB(e.KB))
				{
					return;
				}

				TraceManager.DebugF($"Fixing TeamDev properties for KB:'{e.KB.Location}'");

				// All six KB-level properties are reset before a single save.
				KBProperties kbProperties = e.KB.Properties;
				kbProperties.ResetProperty("VersionRelated");
				kbProperties.ResetProperty("ServerURI");
				kbProperties.ResetProperty("RemoteKB");
				kbProperties.ResetProperty("RemoteKBGuid");
				kbProperties.ResetProperty("RemoteVersion");
				kbProperties.ResetProperty("RemoteVersionId");
				kbProperties.Save();
				
				// Each model resets two properties and is saved on its own; ToList takes a
				// snapshot first.
				foreach (KBModel model in e.KB.Models.ToList())
				{
					model.ResetProperty("RemoteVersion");
					model.ResetProperty("RemoteVersionId");
					model.Save();
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from mirror synchronization, ends the method here;
				// it is logged and not rethrown.
				TraceManager.Error("Something went wrong cleaning up TeamDev properties", ex);
			}
		}

		/// <summary>
		/// Empties two cache directories under the KB location, or creates them if they are
		/// missing. If the first directory does not exist, it is created and the method returns at
		/// once, so the checkout cache is neither created nor emptied in that case.
		/// </summary>
		private static void ClearCache(KnowledgeBase knowledgeBase)
		{
			try
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(knowledgeBase.Location, "DorveLiaCache"));
				if (!directoryInfo.Exists)
				{
					directoryInfo.Create();
					return;
				}
				else
				{
					// Only top-level files are deleted; subdirectories remain. A file that cannot
					// be deleted is logged, and the loop moves on.
					foreach (FileInfo fileInfo in directoryInfo.GetFiles())
					{
						try
						{
							fileInfo.Delete();
						}
						catch (Exception ex)
						{
							TraceManager.Error("Could not delete cached file '" + fileInfo.Name + "'", ex);
						}
					}
				}

				DirectoryInfo directoryInfo2 = new DirectoryInfo(Path.Combine(knowledgeBase.Location, "DorveLiaCheckoutCache"));
				if (!directoryInfo2.Exists)
				{
					directoryInfo2.Create();
				}
				else
				{
					foreach (FileInfo fileInfo2 in directoryInfo2.GetFiles())
					{
						try
						{
							fileInfo2.Delete();
						}
						catch (Exception ex2)
						{
							TraceManager.Error("Could not delete cached file '" + fileInfo2.Name + "'", ex2);
						}
					}
				}
			}
			catch (Exception ex3)
			{
				TraceManager.Error("An error occurred while clearing the file cache", ex3);
			}
		}

		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
		private void OnBeforeDeleteKBObject(object sender, KBObjectCancelEventArgs args)
		{
			// Only table deletions are checked; every other object type passes through.
			if (args.Key.Type == ObjClass.Table)
			{
				var import = BLServices.KnowledgeManager.GetCurrentImport(args.KB);
				var table = (Table)args.KBObject;

				// Outside an import, or with "TablesCustomInfoCheckEnabled" off, tables with
				// custom info can still be deleted.
				if (import != null && import.Options.GetPropertyValue<bool>("TablesCustomInfoCheckEnabled") && table.HasCustomInfo())
				{
					args.Cancel = true;
					args.CancelMessage = "Cannot delete a table with custom info";
				}
			}
		}
        /// <summary>
        /// The package acts as its own operation type provider.
        /// </summary>
        public override IOperationTypeProvider GetOperationTypeProvider() { return this; }

        public IEnumerable<KBOperationDescriptor> GetOperationDescriptors()
        {
            return ServerOperations.GetOperationDescriptors();
        }

        /// <summary>
        /// Counts KBVersionRevision entities in each model and reports whether the counts differ.
        /// TryGetValue leaves a missing count at 0, so original 5 and mirror 3 gives true, while
        /// both absent gives 0 == 0, which is false.
        /// </summary>
        private static bool ShouldSynchronizeModels(KnowledgeBase kb, KBModel originalModel, KBModel mirrorModel)
		{
			var typeKey = typeof(KBVersionRevision).GUID;
			var typeKeys = new List<Guid> { typeKey };
			
			kb.GetEntitiesTypeCount(originalModel, typeKeys).TryGetValue(typeKey, out int originalEntitiesCount);
			kb.GetEntitiesTypeCount(mirrorModel, typeKeys).TryGetValue(typeKey, out int mirrorEntitiesCount);

			return originalEntitiesCount != mirrorEntitiesCount;
		}
		
	}
}
