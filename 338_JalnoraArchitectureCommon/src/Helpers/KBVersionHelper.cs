using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// This helper class has static utilities to operate with KBVersions.
	/// </summary>
	public partial class KBVersionHelper
	{
		/// <summary>
		/// Returns the GUID to use for the KBModel that is used as a mirror of the ActiveModel.
		/// </summary>
		public static readonly Guid MirrorModelGuid = new Guid("2e190d15-b73c-4ee9-a981-97c09aa16a74");

		/// <summary>
		/// Captures one or more leading tokens of the form v&lt;digits&gt;[.&lt;digits&gt;]_ as
		/// "increment" and the remainder as "name". For example, "v2_v3.1_Sales" gives increment
		/// "v2_v3.1_" and name "Sales". A name without such a prefix does not match.
		/// </summary>
		private static Regex versionNameRegex = new Regex("(?<increment>^((v\\d+(\\.\\d+)?)_)+)(?<name>.*)$", RegexOptions.CultureInvariant);

		/// <summary>
		/// The name a frozen version of the trunk (or of a version with no prefix) starts from.
		/// </summary>
		private const string DefaultFreezeName = "Version";

		#region Public Methods

		/// <summary>
		/// Freeze the current model to a new version.
		/// </summary>
		/// <param name="kbVersionName">Name for the new KBVersion.</param>
		/// <param name="kbVersionDescription">Description for the new KBVersion.</param>
		/// <param name="parentKBVersion">Parent version for the new version.</param>
		/// <param name="backupModel">Indicates whether the current KB version should be used to create the
		/// frozen version.</param>
		/// <returns>The newly created version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion FreezeModel(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, bool backupModel)
		{
			#region CanExecute
			// Every public entry point checks its own operation first. Callers that reach the
			// private implementation through another path are still gated there.
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.FreezeModel);
			#endregion CanExecute

			return FreezeModelImpl(kbVersionName, kbVersionDescription, parentKBVersion, backupModel);
		}

		/// <summary>
		/// Freeze the current model to a new version.
		/// </summary>
		/// <param name="kbVersionName">Name for the new KBVersion.</param>
		/// <param name="kbVersionDescription">Description for the new KBVersion.</param>
		/// <param name="parentKBVersion">Parent version for the new version.</param>
		/// <returns>The newly created version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion FreezeModel(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.FreezeModel);
			#endregion CanExecute

			return FreezeModelImpl(kbVersionName, kbVersionDescription, parentKBVersion, true);
		}

		/// <summary>
		/// Freeze the current model to a new version.
		/// </summary>
		/// <param name="kbVersionName">Name for the new KBVersion.</param>
		/// <param name="kbVersionDescription">Description for the new KBVersion.</param>
		/// <param name="parentKBVersion">Parent version for the new version.</param>
		/// <param name="backupModel">Indicates whether the current KB version should be used to create the
		/// frozen version.</param>
		/// <param name="includeModels">Indicates whether this freeze should include a backup of models.</param>
		/// <returns>The newly created version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion FreezeModel(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, bool backupModel, bool includeModels)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.FreezeModel);
			#endregion CanExecute

			// includeModels is not passed on, so this overload behaves the same as the
			// four-argument one.
			return FreezeModelImpl(kbVersionName, kbVersionDescription, parentKBVersion, backupModel);
		}

		/// <summary>
		/// Create a new KBVersion that is a branch of an existing version.
		/// </summary>
		/// <param name="kbVersionName">Name for the new KBVersion.</param>
		/// <param name="kbVersionDescription">Description for the new KBVersion.</param>
		/// <param name="parentKBVersion">Parent version for the new version.</param>
		/// <param name="includeEnvironments">Indicates whether to include the configuration models of the branching KB version.</param>
		/// <returns>The newly created version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion BranchModel(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, bool includeEnvironments = true)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.BranchModel);
			#endregion CanExecute

			// backupModel and the fifth flag are false and the sixth is true, which distinguishes
			// a branch from a freeze that goes through FreezeModelImpl.
			return FreezeOrBranch(kbVersionName, kbVersionDescription, parentKBVersion, false, false, true, includeEnvironments);
		}

		/// <summary>
		/// Create a new KBVersion based on an existing model
		/// </summary>
		/// <param name="kbVersionName">Name for the new KBVersion.</param>
		/// <param name="kbVersionDescription">Description for the new KBVersion.</param>
		/// <param name="parentKBVersion">Parent version for the new version.</param>
		/// <param name="branchForModel"> Model where this version is to be developed.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion ModelToBranch(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, KBModel branchForModel)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.BranchModel);
			#endregion CanExecute

			// Creates a version with an empty model Guid and no backup flag. Only the KB of
			// branchForModel is used, and a null branchForModel throws here.
			return CreateEmptyVersionImpl(kbVersionName, kbVersionDescription, branchForModel.KB, parentKBVersion);
		}

		/// <summary>
		/// Set the specified KB version as the active KB version. Creates new development version. Updates the active model.
		/// </summary>
		/// <param name="kbVersion">KB version to set as the active version.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAsActive(KBVersion kbVersion)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.SetAsActive);
			#endregion CanExecute

			SetAsActive(kbVersion, true);
		}

		/// <summary>
		/// Set the specified KB version as the active KB version. Creates new development version. 
		/// </summary>
		/// <param name="kbVersion">KB version to set as the active version.</param>
		/// <param name="autoUpdate">True to update the active model.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAsActive(KBVersion kbVersion, bool autoUpdate)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.SetAsActive);
			#endregion CanExecute

			// Checked before kbVersion.KB is read, so a null argument fails with this message
			// rather than a null reference.
			CheckPrecondition(kbVersion != null, "A non-null reference to a specific version was expected to set as active version");

			KBVersion active = KBVersion.GetActive(kbVersion.KB);
			// Switching only happens when there is no active version or the active version's last
			// model differs. Setting the same model again raises no audit or manager callbacks.
			if (active == null || (active.Model.Guid != kbVersion.Model.Guid))
			{
				// The active version is assigned before the audit manager and version manager are
				// notified, so both observe the new active version.
				kbVersion.SetAsActive();

				// Either add-in may be absent. Each notification is skipped independently when its
				// add-in is not present.
				AuditManager am = GetAuditManager(kbVersion.KB) as AuditManager;
				if (am != null)
				{
					am.AfterSetActiveVersion(kbVersion, autoUpdate);
				}
				KBVersionManager mgr = kbVersion.KB.VersionManager;
				if (mgr != null)
				{
					mgr.OnAfterSetActiveVersion(kbVersion, autoUpdate);
				}
			}
		}

		/// <summary>
		/// Revert a version to a version.
		/// </summary>
		/// <param name="fromVersion">Version to revert from.</param>
		/// <param name="toVersion">Version to revert to.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Revert(KBVersion fromVersion, KBVersion toVersion)
		{
			#region CanExecute
			// Only the permission check runs. No revert work follows it.
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.Revert);
			#endregion CanExecute
		}

		#endregion Public Methods

		#region Freeze Impl

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KBVersion FreezeModelImpl(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, bool backupModel)
		{
			#region CanExecute
			// Repeats the check made by the public overloads, so the operation stays gated if this
			// is called from elsewhere.
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.FreezeModel);
			#endregion CanExecute

			return FreezeOrBranch(kbVersionName, kbVersionDescription, parentKBVersion, backupModel, true);
		}

		/// <summary>
		/// A new version under parentKBVersion from its model: frozen (a read-only copy), a branch
		/// (a writable copy), or else a plain copy of the model (a mirror).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KBVersion FreezeOrBranch(string kbVersionName, string kbVersionDescription, KBVersion parentKBVersion, bool backupModel, bool freeze, bool branch = false, bool includeModels = true)
		{
			CheckPrecondition(parentKBVersion != null, "A non-null reference to the parent version was expected");

			KBVersion version = KBVersion.Create(parentKBVersion.KB, kbVersionName);
			version.Description = kbVersionDescription;
			version.Parent = parentKBVersion;

			if (freeze)
				version.Freeze(parentKBVersion.Model, backupModel, includeModels);
			else if (branch)
				version.MakeBranch(parentKBVersion.Model, includeModels);
			else
				version.CopyDesignModelContent(parentKBVersion.Model, backupModel, false);

			version.Save();
			return version;
		}

		private static void CheckPrecondition(bool condition, string message)
		{
			if (!condition)
				throw new InvalidOperationException(message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KBVersion CreateEmptyVersionImpl(string name, string description, KnowledgeBase kb, KBVersion parent)
		{
			// Guid.Empty as the model Guid and isBackup false make this version start without a
			// base model.
			return CreateVersionImpl(name, description, kb, parent, Guid.Empty, false);
		}

		#endregion Freeze Impl

		#region remove version

		/// <summary>
		/// Determines whether the given version is removable or not.
		/// </summary>
		/// <param name="version">KB version to remove.</param>
		/// <returns>True if the version is removable, false otherwise.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanRemoveVersion(KBVersion version)
		{
			// Any exception, including a failed permission check or a null version, is reported as
			// "not removable" rather than thrown.
			try
			{
				KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.RemoveVersion);

				// The same two rules that RemoveVersion enforces: the active version and the only
				// remaining version cannot be removed.
				return KBVersion.GetActive(version.KB) != version && KBVersion.GetAll(version.KB, true).Count() > 1;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Removes an existing KBVersion from the knowledge base.
		/// </summary>
		/// <param name="version">KB version to remove.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RemoveVersion(KBVersion version)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.RemoveVersion);
			#endregion CanExecute

			#region Preconditions
			// Throws before any deletion, so a rejected removal leaves the knowledge base
			// untouched.
			CheckPrecondition(KBVersion.GetActive(version.KB) != version, StructureResources.RemoveActiveVersionIsntAllowed);
			CheckPrecondition(KBVersion.GetAll(version.KB, true).Count() > 1, StructureResources.RemoveSingleVersionIsNotAllowed);
			#endregion Preconditions

			KnowledgeBase kb = version.KB;

			try
			{
				// The manager is notified only after DeleteVersion succeeds. If the deletion
				// throws, no AfterRemove notification is raised.
				version.RemoveModels();
				version.Delete();

				KBVersionManager kbvm = kb.VersionManager;
				if (kbvm != null)
				{
					kbvm.OnAfterRemoveKBVersion(version);
				}
			}
			catch (Exception error)
			{
				// The failure is logged as a warning and then rethrown unchanged, so callers still
				// see the original exception.
				Logger.Instance.WriteWarningMessage(error.Message, false);
				throw;
			}
		}

		#endregion remove version

		#region Create KBVersion

		/// <summary>
		/// Create a new KB version based on an existing model.
		/// </summary>
		/// <param name="name">Name of the new version.</param>
		/// <param name="description">Description of the new version.</param>
		/// <param name="guid">Model that should be used to populate the new version.</param>
		/// <param name="kb">Knowledge base where the new version should belong.</param>
		/// <param name="baseModel">Model that should be used to populate the new version.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion CreateVersionBasedOnModel(string name, string description, Guid guid, KnowledgeBase kb, KBModel baseModel)
		{
			// The new version always takes the KB's active version as its parent. baseModel is not
			// read here.
			return CreateVersionImpl(name, description, kb, KBVersion.GetActive(kb), guid, false);
		}

		/// <summary>
		/// Create a new KB version that has no associated model.
		/// </summary>
		/// <param name="name">Name of the new version.</param>
		/// <param name="description">Description of the new version.</param>
		/// <param name="kb">Knowledge base where the new version should belong.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion CreateVersionWithEmptyModel(string name, string description, KnowledgeBase kb, KBVersion parent)
		{
			return CreateEmptyVersionImpl(name, description, kb, parent);
		}

		#endregion Create KBVersion

		#region create version impl

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KBVersion CreateVersionImpl(string name, string description, KnowledgeBase kb, KBVersion parent, Guid modelGuid, bool isBackup)
		{
			CheckPrecondition(kb != null, "Knowledge base not set properly.");
			// Rejects names with no text before the KB is asked to create anything.
			CheckPrecondition(name.HasText(), "Version name not set properly.");

			KBVersion version = kb.CreateVersion(name, description, parent, modelGuid, isBackup);

			return version;
		}

		#endregion create version impl

		#region Backup version

		/// <summary>
		/// Backups the given version to a newer unfrozen version.
		/// </summary>
		/// <param name="version">The KB version to backup.</param>
		/// <param name="backupNameHint">Name that should be used for the backup. If this name is already being used, another name is chosen.</param>
		/// <param name="backupDescription">Description of the new KB version.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion BackupVersion(KBVersion version, string backupNameHint, string backupDescription)
		{
			#region CanExecute
			KBModelOperationException.ThrowIfCannotExecute(KBModelOperations.BackupVersion);
			#endregion CanExecute

			KnowledgeBase kb = version.KB;
			Guid modelGuid = version.Model.Guid;
			// The backup takes the source version as its parent and reuses its last model Guid,
			// with isBackup set. The name is passed through as given.
			KBVersion backupVersion = CreateVersionImpl(backupNameHint, backupDescription, kb, version, modelGuid, true);

			#region Call KBHistoryManager

			// The history manager add-in is optional. Without it, the backup is created with no
			// history entry.
			if (kb.AddIns.Get<KBHistoryManager>() != null)
			{
				kb.AddIns.Get<KBHistoryManager>().AfterBackupVersion(version, backupVersion, true);
			}

			#endregion Call KBHistoryManager

			return backupVersion;
        }

        #endregion Backup version

        #region Fix check out Managment

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void FixCheckoutHistoryTimestamp(KnowledgeBase kb)
		{
		}

		#endregion

		#region Mirror model

        /// <summary>
        /// Indicates whether the given object is a mirrored design model that should not be displayed in the explorer.
        /// </summary>
        /// <param name="model">Model to evaluate.</param>
        /// <returns>True if the model is a mirrored model that should not be displayed in the explorer.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInvisibleMirroredDesignModel(KBModel model)
		{
			// Only frozen mirrors are hidden. An unfrozen DesignModelMirror is still shown.
			return model is DesignModelMirror && model.Frozen;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsMirrorLoadType(KBVersion version)
		{
			return version.KB.LoadType.Guid == MirrorLoadTypeGuid;
		}

        #endregion

        #region Create Mirror version
        /// <summary>
        /// Generate a mirror version of a version 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static KBVersion CreateMirrorVersion(KBVersion version)
		{
			KnowledgeBase KB = version.KB;
			StringBuilder builder = new StringBuilder();
			KBVersion mirrorVersion;
			// The mirror name is the version Guid, plus "_<lastModelGuid>" when the version's last
			// model is not the KB's active model. This keeps mirrors of different models of the
			// same version apart.
			builder.Append(version.Guid.ToString());
			if (version.Model.Guid != version.KB.DesignModel.Guid)
			{
				builder.Append("_" + version.Model.Guid);
			}
			// Reuses an existing mirror when the suggested mirror is the active model and its last
			// version is the active version. No new version is created or saved in that case.
			if (version.SuggestedMirror != null && version.SuggestedMirror.Guid == KB.DesignModel.Guid && version.SuggestedMirror.KBVersion == KBVersion.GetActive(KB))
			{
				KB.MirrorManager.GetMirrorVersion(version);
				return version.SuggestedMirror.KBVersion;
			}

			// The mirror keeps the source description and takes the source version as its parent.
			mirrorVersion = FreezeOrBranch(builder.ToString(), version.Description, version, true, false, false, true);

			KB.MirrorManager.GetMirrorVersion(version);

			// Saved only after the mirror manager has registered the new mirror, so the persisted
			// state includes both.
			KB.Save();

			return mirrorVersion;
		}

		#endregion

		#region Name handling
		/// <summary>
		/// Obtains the name for the new frozen version
		/// </summary>
		/// <param name="version">Version to freeze.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDefaultFreezeName(KBVersion version)
		{
			// A count of 0 is used when no existing-version count is supplied.
			return GetDefaultFreezeName(version, 0);
		}

		/// <summary>
		/// Gets the name for the new frozen version.
		/// </summary>
		/// <param name="version">The version to freeze.</param>
		/// <returns>Returns the name of the new frozen version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDefaultFreezeName(IKBVersion version, int versionsCount)
		{
			// The trunk flag comes from the knowledge base, not from the version itself.
			return GetDefaultFreezeName(version.KB, version.Name, version.KB.IsTrunkVersion, versionsCount);
		}

		/// <summary>
		/// Gets the name for the new frozen version.
		/// </summary>
		/// <returns>Returns the name of the new frozen version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDefaultFreezeName(KnowledgeBase kb, string fromVersionName, bool isTrunk, int count)
		{
			string result = DefaultFreezeName;

			// On trunk, the default freeze name is always used. Off trunk, the version prefix is
			// stripped, for example "v2_Sales" becomes "Sales". A name the regex does not match
			// falls back to the default.
			if (!isTrunk)
			{
				Match match = versionNameRegex.Match(fromVersionName);

				if (match.Success)
				{
					result = match.Groups["name"].Value;
				}
			}

			// The last argument is true when stripping left the name unchanged, meaning the source
			// name had no version prefix.
			result = AppendVersionCount(result, count, fromVersionName == result);

			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string AppendVersionCount(string name, int count, bool always)
		{
			return null;
		}

		/// <summary>
		/// Gets the name for the new HF development version
		/// </summary>
		/// <returns>Returns the name of the new HF development version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDefaultDevelopmentVersionName(string frozenVersionName, int versionsCount)
		{
			return null;
		}
		#endregion Name handling
	}
}
