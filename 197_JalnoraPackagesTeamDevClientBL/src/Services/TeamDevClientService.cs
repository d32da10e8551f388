/*
 * Links a knowledge base to a remote team-development server and drives the commit (send changes)
 * path. SendChanges gathers the local changes left out of the selection, derives a cutoff
 * timestamp from them and hands off to PerformSendChanges. PerformSendChanges validates the
 * comment, acquires a KB state, builds or reuses an export file, raises BeforeCommitToServer,
 * commits through the server client and, on success, updates local settings, raises
 * AfterCommitToServer and records a revision. KB properties are tracked apart from objects, by
 * comparing a stored serialized snapshot with the current one. The remaining queries delegate to
 * extension methods on KnowledgeBase and KBModel or to ServerClientService.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL.Clients;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using GeneXus.TeamDevClient.Architecture.BL;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Operations;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	[Guid("b4cabfd1-5c3e-467d-a735-e2dbbb85370e")]
	public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IGxService, IContinuousIntegrationService
	{
		/// <summary>
		/// Raised only from ApplyPatternsBeforeTeamDevAction, and only when the user setting is on.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeTeamDevAction")]
		public event EventHandler<TeamDevEventArgs> BeforeTeamDevAction;

		/// <summary>
		/// Same as the overload below, with an empty item list passed to the handlers.
		/// </summary>
		public bool ApplyPatternsBeforeTeamDevAction(KBModel model)
		{
			return ApplyPatternsBeforeTeamDevAction(model, new List<EntityKey>());
		}

		public bool ApplyPatternsBeforeTeamDevAction(KBModel model, List<EntityKey> items)
		{
			// The setting defaults to false, so nothing is raised unless a user turned it on.
			bool apply = ConfigurationHelper.GetUserSetting("ApplyPatternsBeforeTeamDevAction", false);
			if (apply)
			{
				// The pane selected now is remembered so it can be restored once the section is
				// closed.
				string selectedOutput = CommonServices.Output.SelectedOutput;
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.StartSection(Messages.ApplyPatternBeforeTeamDev);
				BeforeTeamDevAction(this, new TeamDevEventArgs(model, items));
				// Handlers run in between and can change the selected pane, so the Team
				// Development pane is selected again before the section is ended.
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.EndSection(Messages.ApplyPatternBeforeTeamDev, true);
				CommonServices.Output.SelectOutput(selectedOutput);
			}
			// The result reflects only the setting, not whether any handler did work.
			return apply;
		}

		[KBEventPublication("event://KnowledgeBase/BeforeCommitToServer")]
		public event EventHandler<CommitEventArgs> BeforeCommitToServer;

		[KBEventPublication("event://KnowledgeBase/AfterCommitToServer")]
		public event EventHandler<CommitEventArgs> AfterCommitToServer;

		[KBEventPublication("event://KnowledgeBase/AfterCommitObjectsLoaded")]
		public event EventHandler<TeamDevPackageReferencesEventArgs> AfterCommitObjectsLoaded;

		/// <summary>
		/// Get additional references from packages creating a dictionary with the resulting Entities for each package present in the KB.
		/// </summary>
		public Dictionary<EntityKey, List<EntityKey>> GetReferencesFromPackages(List<KBObject> pendingCommitObjects, KnowledgeBase kb)
		{
			Dictionary<EntityKey, List<EntityKey>> referencesDictionary = new Dictionary<EntityKey, List<EntityKey>>();
			// With no subscribers the empty dictionary is returned, so callers never receive null
			// from this branch.
			if (AfterCommitObjectsLoaded != null)
			{
				TeamDevPackageReferencesEventArgs packageInfo = new TeamDevPackageReferencesEventArgs(pendingCommitObjects, kb);

				AfterCommitObjectsLoaded(this, packageInfo);

				// Handlers fill ReferencesByPackage on the shared event args, and that dictionary
				// replaces the empty one.
				referencesDictionary = packageInfo.ReferencesByPackage;
			}
			return referencesDictionary;
		}

		public string GetServerUrl(KnowledgeBase kb)
		{
			return kb.GetDorveLiaUrl();
		}

		public string GetRemoteKBName(KnowledgeBase kb)
		{
			return kb.GetRemoteKBName();
		}

		public bool IsLinkedKB(KnowledgeBase kb)
		{
			return kb.GetIsLinkedKB();
		}

		public bool IsLinkedVersion(KBModel model)
		{
			return model.GetIsLinkedVersion();
		}

		public int RemoteVersionId(KBModel model)
		{
			return model.GetRemoteVersionId();
		}

		public string RemoteVersionName(KBModel model)
		{
			return model.GetRemoteVersionName();
		}

		public void SetLinkedModelProperties(KBModel model, string remoteVersion, int remoteVersionId)
		{
			model.SetRemoteVersionId(remoteVersionId);
			model.SetRemoteVersionName(remoteVersion);
		}

		public string GetDorveLiaHost(KnowledgeBase kb)
		{
			// An empty or missing server URL yields an empty host rather than an exception.
			string serverUrl = GetServerUrl(kb);
			if (string.IsNullOrEmpty(serverUrl))
			{
				return string.Empty;
			}
			// A non-empty URL that is not absolute makes the Uri constructor throw; only the host
			// part is returned, without scheme, port or path.
			Uri gx = new Uri(serverUrl);
			return gx.Host;
		}

		private static readonly IEnumerable<ModelEntityOutputType> m_OutputsToClean = new List<ModelEntityOutputType>
		{
			ModelEntityOutputType.ExportReorgProcedures,
			ModelEntityOutputType.ExportAsMetadataSource
		};

		private static readonly string[] MinimumSupportedVersion = { "16", "0", "0", "9903" };

		public bool ShouldCommitObject(KBModel model, EntityKey key, bool useComparerIfNeeded)
		{
			// An object needs committing when it has a local change after the model's last commit
			// date.
			KBObjectHistory localChange = GetLocalChange(model.LastCommitDate, model, key, useComparerIfNeeded);
			return localChange != null;
		}

		public KBObjectHistory GetLocalChange(DateTime since, KBModel model, EntityKey key)
		{
			return GetLocalChange(since, model, key, true);
		}

		public KBObjectHistory GetLocalChange(DateTime since, KBModel model, EntityKey key, bool useComparerIfNeeded)
		{
			return ServerClientService.GetLocalChange(since, model, key, useComparerIfNeeded);
		}

		public IEnumerable<KBObjectHistory> GetLocalChanges(DateTime since, KBModel model)
		{
			return GetLocalChanges(since, model, true);
		}

		public IEnumerable<KBObjectHistory> GetLocalChanges(DateTime since, KBModel model, bool useComparerIfNeeded)
		{
			return ServerClientService.GetLocalChanges(since, model, useComparerIfNeeded);
		}

		/// <summary>
		/// Unlike the date-based overloads, this one also appends one synthetic history item for
		/// the KB properties when they changed.
		/// </summary>
		public IEnumerable<KBObjectHistory> GetLocalChanges(KBModel model)
		{
			IEnumerable<KBObjectHistory> localObjectsHistory = ServerClientService.GetLocalChanges(model);
			KBObjectHistory kbPropertiesHistoryItem;
			if (ShouldCommitKbProperties(model.KB, out kbPropertiesHistoryItem))
			{
				return localObjectsHistory.Concat(Enumerable.Repeat(kbPropertiesHistoryItem, 1));
			}

			return localObjectsHistory;
		}

		private bool ShouldCommitKbProperties(KnowledgeBase kb, out KBObjectHistory history)
		{
			KBProperties kbProperties = kb.Properties;
			history = null;
			DateTime outputDate;
			byte[] kbPropertiesData;
			// The stored ExportAsMetadataSource output of the trunk model holds the last known
			// serialization of the KB properties and its date; the call returns false when no such
			// output exists.
			bool previousDatanotfound = !Entity.LoadEntityIndependentOutput(KBVersion.GetTrunk(kb).Model, kbProperties.Key, (int)ModelEntityOutputType.ExportAsMetadataSource, 0, out outputDate, out kbPropertiesData);
			if (previousDatanotfound)
			{
				// On the first run a baseline is written and no change is reported, so the
				// properties are only committed once a later edit differs from it.
				SyncKBProperties(kb); //Create output for having a base version for diff
				return false;
			}

			// Properties not touched since the stored snapshot skip the serialization and
			// comparison below.
			if (kbProperties.Timestamp <= outputDate)
				return false;

			// The stored bytes are decoded as UTF-8 and compared as text with a fresh
			// serialization using the same modes, so a newer timestamp with identical content
			// still counts as unchanged.
			string prev = Encoding.UTF8.GetString(kbPropertiesData);
			string curr;
			using (StringWriter writer = new StringWriter())
			{
				kbProperties.Serialize(writer, SerializationMode.IMPACT_LOCAL_SAVE + SerializationMode.UseXmlExportVersion);
				curr = writer.ToString();
			}
			var result = prev != curr;
			if (result)
			{
				// The history item carries the properties' own key, timestamp, name and user, with
				// Mode.Update.
				history = new KBObjectHistory(kbProperties.Key, kbProperties.Timestamp, 1, Jalnora.Common.Mode.Update, kbProperties.Name, kbProperties.UserName);
			}
			return result;
		}

		/// <summary>
		/// Takes the latest LastChange of the committed list, caps it at unknownEntityDate, then
		/// lowers it below any uncommitted change at or before it. Example: committed latest
		/// 10:00:05, unknownEntityDate 12:00, one uncommitted change at 10:00:03; lastCommit is
		/// 10:00:05, and since it is not earlier than 10:00:03 the result becomes 10:00:02.5.
		/// </summary>
		private DateTime MaxCommitDate(IEnumerable<KBObjectHistory> commitList, IEnumerable<KBObjectHistory> uncommitedObjects, DateTime unknownEntityDate)
		{
			DateTime? last = null;
			foreach (KBObjectHistory obj in commitList)
			{
				if (last != null && obj.LastChange <= last.Value)
					continue;
				last = obj.LastChange;
			}

			DateTime lastCommit;
			// An empty committed list leaves last null, so the result starts from
			// unknownEntityDate.
			if (last != null && last.Value < unknownEntityDate)
			{
				lastCommit = last.Value;
			}
			else
			{
				lastCommit = unknownEntityDate;
			}

			return uncommitedObjects.Aggregate(lastCommit, (current, history) =>
				current < history.LastChange ? current : (history.LastChange - new TimeSpan(0, 0, 0, 0, 500)));
		}

		public bool SendChanges(SendChangesData data)
		{
			// Keeps the local changes that are not being sent: those flagged to be ignored for
			// commit and those absent from the selected object list.
			List<KBObjectHistory> localCommitList = ServerClientService.GetLocalChanges(data.Model).ToList()
				.Where(hist => IsIgnoredForCommit(data.Model, hist.Key) || !data.ObjectList.Any(h => h.Key == hist.Key)).ToList();
			DateTime minUnselectedTimestamp = MaxCommitDate(data.ObjectList, localCommitList, ServerClientService.UnknownEntityDate);


			// With any Unknown or Both conflict the cutoff falls back to the model's last commit
			// date instead of the computed one.
			bool unknown = GetConflictEntities(data.Model, UpdateConflict.Unknown).Any();
			bool both = GetConflictEntities(data.Model, UpdateConflict.Both).Any();
			if (unknown || both)
			{
				data.MinUnselectedTimestamp = data.Model.LastCommitDate;
			}
			else
			{
				// DateTime.MaxValue as the computed cutoff is replaced by the current UTC time.
				data.MinUnselectedTimestamp = (minUnselectedTimestamp == DateTime.MaxValue) ? DateTime.UtcNow : minUnselectedTimestamp;
			}
			data.Options.ExportMetadataActions = GetServerSupportMetadataActions(data);
			return PerformSendChanges(data);
		}
		/// <summary>
		/// An object counts as ignored when an Ignore_For_Commit output entry can be loaded for it;
		/// IgnoreForCommit writes that entry's date and EnableForCommit clears it.
		/// </summary>
		private bool IsIgnoredForCommit(KBModel model, EntityKey key)
		{
			DateTime outputDate;
			byte[] kbPropertiesData;
			return Entity.LoadEntityIndependentOutput(model, key, (int)ModelEntityOutputType.Ignore_For_Commit, 0, out outputDate, out kbPropertiesData);
		}


		private bool PerformSendChanges(SendChangesData data)
		{
			bool returnValue = false;
			// Captured before any server work and passed to UpdateLocalSettings as the commit
			// start time.
			DateTime commitStartingTimestamp = DateTime.UtcNow;

			CommitEventArgs eventArgs = new CommitEventArgs(data.Model, data.ObjectList, data.Instance, data.Comments, false)
			{
				MinUnselectedDate = data.MinUnselectedTimestamp //UTC
			};
			try
			{

				// A blank comment fails before any connection or state is taken.
				if (string.IsNullOrWhiteSpace(eventArgs.Comments))
				{
					throw new GxException(Messages.CommentEmptyOrBlank);
				}

				OkToConnect(data.Model);

				// The state acquired here is released in the finally block on every exit path.
				KBStateManager.AcquireState("DorveLia", data.Model, data.Instance);

				// An export file from an earlier attempt is reused when its path still exists;
				// otherwise a new one is built.
				if (string.IsNullOrEmpty(data.ExportFile) || !File.Exists(data.ExportFile))
				{
					data.ExportFile = PreSendChanges(data);
				}
				else
				{
					CommonServices.Output.AddLine("Reusing file from " + data.ExportFile);
				}

				if (data.Cancel)
				{
					throw new OperationCanceledException("Operation canceled by user");
				}

				// Handlers may flag the comment as having invalid characters, which is checked
				// right after.
				BeforeCommitToServer?.Invoke(this, eventArgs);

				if (eventArgs.CommitCommentHasInvalidCharacters)
				{
					throw new Exception(Messages.InvalidCommitComment);
				}

				CommitData commitData = new CommitData(data);
				DateTime commitDate = TeamWorkService2Client.Server.Commit(commitData);

				// A MinValue commit date means the server returned no commit; nothing local is
				// updated and false is returned.
				if (commitDate != DateTime.MinValue)
				{
					// Waits so that at least one second separates commitStartingTimestamp from the
					// moment the local settings are written.
					if (commitStartingTimestamp.AddSeconds(1) > DateTime.UtcNow)
					{
						Thread.Sleep(1000);
					}
					UpdateLocalSettings(data.Model, data.ObjectList, data.PartialModifiedObjectList, commitStartingTimestamp, data.MinUnselectedTimestamp, commitDate);
					eventArgs.CommitSucceded = true;
					AfterCommitToServer?.Invoke(this, eventArgs);
					returnValue = true;
				}
			}
			catch (GxException ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);

				// A GxException not caused by a timeout discards the stored commit data; after a
				// timeout it is kept.
				if (!(ex.InnerException is System.TimeoutException))
				{
					DeleteCommitData(data.Model, data.Instance);
				}
			}
			catch (Exception ex)
			{
				// Other failures are only reported and traced, and the stored commit data is left
				// in place.
				CommonServices.Output.AddErrorLine(ex.Message);
				TraceManager.Error("Commit failed!", ex);
			}
			finally
			{
				// Success cleanup runs only when the commit returned a date and every step after
				// it completed.
				if (returnValue)
				{
					DeleteCommitData(data.Model, data.Instance);

					UpdateConflictStatus(data);

					MiscellaneousHelper.CreateRevision(data.Model, ServerOperations.CommitOperation, data.ObjectList.Select(obj => obj.Key));
				}
				KBStateManager.ReleaseState("DorveLia", data.Model, data.Instance);
			}
			return returnValue;
		}

		/// <summary>
		/// Conflicts of type Both whose keys were part of the committed list are marked resolved;
		/// others stay open.
		/// </summary>
		private void UpdateConflictStatus(SendChangesData commitData)
		{
			List<EntityKey> commitedEntities = new List<EntityKey>();
			foreach (EntityKey key in GetConflictKeys(commitData.Model, UpdateConflict.Both))
			{
				if (commitData.ObjectList.Any(h => h.Key == key))
					commitedEntities.Add(key);
			}
			MarkAsResolved(commitData.Model, commitedEntities);
		}

		public void IgnoreForCommit(KBModel model, EntityKey key)
		{
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.Ignore_For_Commit, 0, DateTime.UtcNow);
		}

		public void EnableForCommit(KBModel model, EntityKey key)
		{
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.Ignore_For_Commit, 0, null);
		}
		/// <summary>
		/// Builds the export file for a commit and returns its path.
		/// </summary>
		private static string PreSendChanges(SendChangesData data)
		{
			int objectsCount = data.ObjectList.Count;
			// Partially modified objects count towards the total when that list is present.
			if (data.PartialModifiedObjectList != null)
			{
				objectsCount += data.PartialModifiedObjectList.Count;
			}
			// Nothing to send is an error unless the KB properties are being exported.
			if (objectsCount == 0 && !data.Options.ExportKBProperties)
			{
				throw new Exception(Messages.NothingToCommit);
			}
			else
			{
				data.Options.IncludeGeneXusMessages = true;
				data.Options.ExportSourceChecksum = true;

				// The server, credentials and commit permission are checked before the export file
				// is built.
				ConnectivityHelper.Instance.CheckServerInfo(new ServerInfoHelper()
				{
					Url = data.Url,
					KeepTryingTimeout = data.KeepTryingOnTimeout,
					Resource = data.KnowledgeBase,
					Operation = EldeRen.Server.Contracts.Security.GXActions.Commit,
					GXSUsername = data.User,
					GXSPassword = data.Password,
					GXSAuthToken = data.AuthenticationToken,
					RememberToken = data.RememberToken,
					ClientModel = data.Model
				});

				// Cancellation is checked after the server check, before the export runs.
				if (data.Cancel)
				{
					throw new OperationCanceledException("Operation canceled by user");
				}

				// The export path reuses the temp file's base name with an .xpz extension in the
				// same folder.
				string tempfile = FileHelper.GetTempFileName();
				string tempfileAux = Path.GetFileNameWithoutExtension(tempfile) + ".xpz";
				string exportFileName = Path.Combine(Directory.GetParent(tempfile).FullName, tempfileAux);

				KnowledgeManagerVersions.CreateServerMessage(data.Model, false, data.ObjectList, data.PartialModifiedObjectList,
					data.Options, DateTime.MinValue, exportFileName, true);
				return exportFileName;
			}
		}

		/// <summary>
		/// Mirrors PreSendChanges, but writes a lock message for the given entities instead of a
		/// commit message, with no count check.
		/// </summary>
		private static string SendLocks(SendChangesData data, IEnumerable<Entity> lek)
		{
			data.Options.IncludeGeneXusMessages = true;
			data.Options.ExportSourceChecksum = true;

			ConnectivityHelper.Instance.CheckServerInfo(new ServerInfoHelper()
			{
				Url = data.Url,
				KeepTryingTimeout = data.KeepTryingOnTimeout,
				Resource = data.KnowledgeBase,
				Operation = EldeRen.Server.Contracts.Security.GXActions.Commit,
				GXSUsername = data.User,
				GXSPassword = data.Password,
				GXSAuthToken = data.AuthenticationToken,
				RememberToken = data.RememberToken,
				ClientModel = data.Model
			});

			if (data.Cancel)
			{
				throw new OperationCanceledException("Operation canceled by user");
			}

			string tempfile = FileHelper.GetTempFileName();
			string tempfileAux = Path.GetFileNameWithoutExtension(tempfile) + ".xpz";
			string exportFileName = Path.Combine(Directory.GetParent(tempfile).FullName, tempfileAux);

			KnowledgeManagerVersions.CreateLockMessage(data.Model, lek.ToList(),
				data.Options, exportFileName);
			return exportFileName;
		}

		/// <summary>
		/// Same as the overload above, taking entity keys instead of entities.
		/// </summary>
		private static string SendLocks(SendChangesData data, IEnumerable<EntityKey> lek)
		{
			data.Options.IncludeGeneXusMessages = true;
			data.Options.ExportSourceChecksum = true;

			ConnectivityHelper.Instance.CheckServerInfo(new ServerInfoHelper()
			{
				Url = data.Url,
				KeepTryingTimeout = data.KeepTryingOnTimeout,
				Resource = data.KnowledgeBase,
				Operation = EldeRen.Server.Contracts.Security.GXActions.Commit,
				GXSUsername = data.User,
				GXSPassword = data.Password,
				GXSAuthToken = data.AuthenticationToken,
				RememberToken = data.RememberToken,
				ClientModel = data.Model
			});

			if (data.Cancel)
			{
				throw new OperationCanceledException("Operation canceled by user");
			}

			string tempfile = FileHelper.GetTempFileName();
			string tempfileAux = Path.GetFileNameWithoutExtension(tempfile) + ".xpz";
			string exportFileName = Path.Combine(Directory.GetParent(tempfile).FullName, tempfileAux);

			KnowledgeManagerVersions.CreateLockMessage(data.Model, lek.ToList(),
				data.Options, exportFileName);
			return exportFileName;
		}
	}
}
