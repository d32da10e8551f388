/*
 * Answers conflict and synchronization questions about entities in a KB model, and forwards
 * continuous integration pipeline requests to the remote team server. Conflict state comes from
 * entity outputs stored in the model. Outputs of type 509 carry update-conflict data, and
 * MarkAsResolved writes outputs of type 512, which the conflict queries look for one second after
 * a conflict's timestamp. Previous-version lookups take the version at the time of the latest
 * output of type 513 or 509, and fall back to the last synchronized version. Each pipeline method
 * selects the named output, opens a section, calls the server, logs known failures as output
 * errors, rethrows them, and closes the section in finally.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Data;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Packages.TeamDevClient.BL.Clients;
	using Jalnora.Packages.TeamDevClient.BL.Connectivity;
	using Jalnora.Packages.TeamDevClient.BL.Exceptions;

	public partial class TeamDevClientService : Jalnora.Architecture.Common.Services.AbstractService, Jalnora.Architecture.Common.Services.ITeamDevClientService, Jalnora.Architecture.Common.Services.IGxService, GeneXus.TeamDevClient.Architecture.BL.Services.IContinuousIntegrationService
	{
		/// <summary>
		/// Lists the entity versions that the KB query returns for outputs of type 509 since the
		/// model's last commit, using a predicate that is true when an output's update conflict
		/// differs from conflictType. Each result is loaded by its stored VersionId. A version is
		/// dropped if it no longer loads, or if any 512 output is found for it from one second
		/// after its timestamp. The Select and Where steps are deferred, so every enumeration of
		/// the result queries the KB again.
		/// </summary>
		public IEnumerable<Entity> GetConflictEntities(KBModel model, UpdateConflict conflictType)
		{
			return (from entity in model.KB.GetEntitiesOutputsByModelOutputTypeTimestamp(model, 509, model.LastCommitDate, data => data.GetUpdateConflictFromData() != conflictType)
					select GetVersion(model, entity.Key, entity.VersionId)).Where(obj => obj != null && !model.KB.GetEntityOutputsByModelOutputTypeEntityKeyTimestamp(model, obj.Key, 512, obj.Timestamp.AddSeconds(1.0)).Any());
		}

		public bool GetObjectHasConflict(KBModel model, EntityKey key, DateTime time, UpdateConflict conflictType)
		{
			// Folds the matching 509 outputs down to the newest OutputTimestamp, or null when
			// there are none. For example, 10:00, 10:05 and 10:02 give 10:05. An equal timestamp
			// keeps the value already held.
			DateTime? dateTime = model.KB.GetEntityOutputsByModelOutputTypeEntityKeyTimestamp(model, key, 509, time, data => data.GetUpdateConflictFromData() != conflictType)
				.Aggregate((DateTime?)null, (last, output) => (last.HasValue && !(output.OutputTimestamp > last.Value)) ? last : output.OutputTimestamp);
			if (dateTime.HasValue)
			{
				// The conflict counts as open only if no 512 output is returned from one second
				// after it. For example, a conflict at 10:05:00 is checked from 10:05:01.
				return !model.KB.GetEntityOutputsByModelOutputTypeEntityKeyTimestamp(model, key, 512, dateTime.Value.AddSeconds(1.0)).Any();
			}
			// With no matching 509 output there is no conflict to report.
			return false;
		}

		/// <summary>
		/// Writes a 512 output stamped with the current UTC time for each key. These are the
		/// outputs that GetConflictEntities and GetObjectHasConflict check for. An empty sequence
		/// writes nothing, and the method returns true in every case that does not throw.
		/// </summary>
		public bool MarkAsResolved(KBModel model, IEnumerable<EntityKey> keys)
		{
			foreach (EntityKey key in keys)
			{
				Entity entity = MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key);
				// Uses the loaded entity's VersionId when the key resolves, and otherwise the
				// newest stored version id.
				Entity.SaveEntityIndependentDate(model, key, 512, (entity != null) ? entity.VersionId : GetVersionIdDesc(model, key), DateTime.UtcNow);
			}
			return true;
		}

		/// <summary>
		/// Model keys are looked up through the KB's model list, and all other keys through the
		/// model's objects. With a descending list, First yields the newest version, and with no
		/// versions First throws.
		/// </summary>
		private int GetVersionIdDesc(KBModel model, EntityKey key)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersionsDesc(key.Id).First().VersionId;
			}
			return model.Objects.GetVersionsDesc(key).First().VersionId;
		}

		/// <summary>
		/// Prefers the version at the time of the last 513 output, and otherwise the last
		/// synchronized version.
		/// </summary>
		public KBObject GetPreviousSynchedObject(KBModel model, EntityKey key)
		{
			return GetObjectByLastEntityOutput(model, key, 513) ?? GetLastSynchedObject(model, key);
		}

		/// <summary>
		/// Same fallback as GetPreviousSynchedObject, but keyed on the last 509 output.
		/// </summary>
		public KBObject GetObjectBeforeSynchronization(KBModel model, EntityKey key)
		{
			return GetObjectByLastEntityOutput(model, key, 509) ?? GetLastSynchedObject(model, key);
		}

		private static KBObject GetObjectByLastEntityOutput(KBModel model, EntityKey key, int outputTypeId)
		{
			// Only the output's timestamp is used; its data bytes are discarded. When no output
			// exists, the method returns null so that callers can fall back.
			if (model.LoadLastEntityOutputByEntityVersionId(key, outputTypeId, out DateTime time, out byte[] _))
			{
				return GetObjectVersion(model, key, time);
			}
			return null;
		}

		private static KBObject GetObjectVersion(KBModel model, EntityKey key, DateTime time)
		{
			// Models are versioned through the KB's model list, and their result is converted to
			// KBObject with GetAs. A null model version stays null because of the
			// null-conditional.
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, time)?.GetAs<KBObject>();
			}
			return model.Objects.GetVersion(key, time);
		}

		private Entity GetVersion(KBModel model, EntityKey key, int versionId)
		{
			// Picks a version by its numeric id rather than by time, using the same model/object
			// split as GetObjectVersion.
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, versionId);
			}
			return model.Objects.GetVersion(key, versionId);
		}

		public KBObject GetLastSynchedObject(KBModel model, EntityKey key)
		{
			Entity entity = model.EntityGetLastSynchedVersion(key);
			// Model entities are converted with GetAs, while other entities are cast directly to
			// KBObject.
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return ((KBModel)entity).GetAs<KBObject>();
			}
			return (KBObject)entity;
		}

		public bool ShouldLockObject(KBModel model, EntityKey key)
		{
			// An index takes the lock decision of its table: the key is replaced by the table's
			// key when the index and its table both load.
			if (key.Type == Jalnora.Elderen.Common.ObjClass.Index)
			{
				KBObject kBObject = Index.Get(model, key.Id);
				if (kBObject != null && ((Index)kBObject).Table != null)
				{
					key = ((Index)kBObject).Table.Key;
				}
			}
			// An index that could not be mapped to a table is never locked.
			if (key == null || key.Type == Jalnora.Elderen.Common.ObjClass.Index)
			{
				return false;
			}
			// No lock when server locking is off for the model, the object is marked as unlocked,
			// or a local lock is forced.
			if (model == null || !model.GetServerLockModel() || BLServices.TeamDevClient.IsUnlockKbObject(model, key) || KBObjectLockManager.IsLocalForced(model, key))
			{
				return false;
			}
			Entity modelOrKBObjectFromKey = MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key);
			if (modelOrKBObjectFromKey is KBObject)
			{
				KBObject kBObject = (KBObject)modelOrKBObjectFromKey;
				// A KBObject needs a VersionDate other than DateTime.MinValue and must not be a
				// component.
				return modelOrKBObjectFromKey != null && kBObject.VersionDate != DateTime.MinValue && !kBObject.IsComponent;
			}
			// Any other resolved entity is treated as a KBModel, and a null entity gives false.
			return modelOrKBObjectFromKey != null && ((KBModel)modelOrKBObjectFromKey).VersionDate != DateTime.MinValue;
		}

		public IEnumerable<string> GetKBVersionEnvironments(TeamDevelopmentData data, KBModel model, string versionName)
		{
			// The server is queried with the remote KB name, not the local one.
			return TeamWorkService2Client.Server.GetKBVersionEnvironments(data, model.KB.GetRemoteKBName(), versionName);
		}

		public KBObject GetObject(KBModel model, Guid objGuid, string path)
		{
			// The object is produced by a RemoteKBObjectRevision built from the model, the
			// object's guid and the path.
			RemoteKBObjectRevision remoteKBObjectRevision = new(model, objGuid, path);
			return remoteKBObjectRevision.Object;
		}

		public void SetDefaultAuthenticationToken(string token)
		{
			// Sets a static default token on TokenAuthorizationManager, so it applies to every
			// caller that reads that default.
			TokenAuthorizationManager.DefaultToken = token;
		}

		public ContinuousIntegrationPipelinesData GetPipelines(TeamDevelopmentData data)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetPipelines);
			try
			{
				// The remote KB name is sent as the single "KnowledgeBase" property.
				List<ContinuousIntegrationProperty> properties = new()
				{
					new ContinuousIntegrationProperty("KnowledgeBase", data.KB.GetRemoteKBName())
				};
				return TeamWorkService2Client.Server.GetPipelines(data, properties);
			}
			catch (ContinuousIntegrationNotSupportedException ex)
			{
				// The not-supported and not-configured failures carry a link, which is attached to
				// the error entry as a details position.
				CommonServices.Output.Add(new OutputError(ex.Message, MessageLevel.Error, new UrlPosition(ex.Link, Common.Resources.Messages.ErrorDetails)));
				throw;
			}
			catch (ContinuousIntegrationNotConfiguredException ex)
			{
				CommonServices.Output.Add(new OutputError(ex.Message, MessageLevel.Error, new UrlPosition(ex.Link, Common.Resources.Messages.ErrorDetails)));
				throw;
			}
			catch (ContinuousIntegrationNotAvailable)
			{
				// This failure adds a fixed localized message and no link.
				CommonServices.Output.Add(new OutputError(Messages.ContinuousIntegrationNotAvailable, MessageLevel.Error));
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetPipelines, succeeded: true);
			}
		}

		public ContinuousIntegrationPipelineRunsData GetPipelineRuns(TeamDevelopmentData data, string pipelineName)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetPipelineRuns);
			// Each catch clears this flag before rethrowing, so the finally block reports the
			// section as failed. The catch on Exception adds no output entry and only clears the
			// flag.
			bool success = true;
			try
			{
				// No extra properties are sent for listing runs.
				List<ContinuousIntegrationProperty> properties = new();
				return TeamWorkService2Client.Server.GetPipelineRuns(data, pipelineName, properties);
			}
			catch (GetPipelineRunsStatusCodeException ex)
			{
				// Status-code failures include the server's status number in the logged message.
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunsStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (GetPipelineRunsException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunsError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetPipelineRuns, success);
			}
		}

		public ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(TeamDevelopmentData data, string pipelineName, int runId)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetPipelineRunInfo);
			bool success = true;
			try
			{
				// The run is identified by the pipeline name and its numeric run id.
				ContinuousIntegrationPipelineRunInfoData result = TeamWorkService2Client.Server.GetPipelineRunInfo(data, pipelineName, runId);
				CommonServices.Output.EndSection(Messages.GetPipelineRunInfo, succeeded: true);
				return result;
			}
			catch (GetPipelineRunInfoStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunInfoStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (GetPipelineRunInfoException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunInfoError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetPipelineRunInfo, success);
			}
		}

		public string GetPipelineRunOutput(TeamDevelopmentData data, string pipelineName, int runId)
		{
			CommonServices.Output.SelectOutput("Team Development");
			// The section title is formatted from the pipeline name and run id. The same formatted
			// title is passed to EndSection, so both calls name the same section.
			CommonServices.Output.StartSection("Team Development", Messages.FormatGetPipelineRunOutputFormat(Messages.GetPipelineRunOutput, pipelineName, runId));
			bool success = true;
			try
			{
				// Returns the run output text exactly as the server sends it.
				return TeamWorkService2Client.Server.GetPipelineRunOutput(data, pipelineName, runId);
			}
			catch (GetPipelineRunOutputStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunOutputStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (GetPipelineRunOutputException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineRunOutputError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection("Team Development", Messages.FormatGetPipelineRunOutputFormat(Messages.GetPipelineRunOutput, pipelineName, runId), success);
			}
		}
		public void RunPipeline(TeamDevelopmentData data, string pipelineName, bool isRebuild, bool runTests)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.RunPipeline);
			bool success = true;
			try
			{
				// The flags are sent as bool.ToString text, so rebuild on and tests off send
				// "True" and "False".
				List<ContinuousIntegrationProperty> properties = new()
				{
					new ContinuousIntegrationProperty("Pipeline", pipelineName),
					new ContinuousIntegrationProperty("rebuild", isRebuild.ToString()),
					new ContinuousIntegrationProperty("runtests", runTests.ToString())
				};
				TeamWorkService2Client.Server.RunPipeline(data, properties);
			}
			catch (RunPipelineStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatRunPipelineStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (RunPipelineException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatRunPipelineError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.RunPipeline, success);
			}
		}

		public void EditPipeline(TeamDevelopmentData data, ContinuousIntegrationPipelineJson pipeline)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.CreatePipeline);
			bool success = true;
			try
			{
				// The whole pipeline definition object is passed through to the server unchanged.
				TeamWorkService2Client.Server.EditPipeline(data, pipeline);
			}
			catch (EditPipelineStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatEditPipelineStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (EditPipelineException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatEditPipelineError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.CreatePipeline, success);
			}
		}

		public void AbortRunPipeline(TeamDevelopmentData data, string pipelineName)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.AbortRunPipeline);
			bool success = true;
			try
			{
				List<ContinuousIntegrationProperty> properties = new();
				// The pipeline to abort is sent as a "Pipeline" property, while RemovePipeline
				// passes the name as a direct argument.
				properties.Add(new ContinuousIntegrationProperty("Pipeline", pipelineName));
				TeamWorkService2Client.Server.AbortRunPipeline(data, properties);
			}
			catch (AbortRunPipelineStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatAbortRunPipelineStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (AbortRunPipelineException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatAbortRunPipelineError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.AbortRunPipeline, success);
			}
		}

		public void RemovePipeline(TeamDevelopmentData data, string pipelineName)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.RemovePipeline);
			bool success = true;
			try
			{
				TeamWorkService2Client.Server.RemovePipeline(data, pipelineName);
			}
			catch (RemovePipelineStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatRemovePipelineStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (RemovePipelineException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatRemovePipelineError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.RemovePipeline, success);
			}
		}

		public ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters(TeamDevelopmentData data)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetPipelines);
			bool success = true;
			try
			{
				// The parameters are requested for the remote KB name taken from the team
				// development data.
				return TeamWorkService2Client.Server.GetPipelineInitializationParameters(data, data.KB.GetRemoteKBName());
			}
			catch (GetPipelineInitializationStatusCodeException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineInitializationStatusCodeError(ex.StatusNumber, ex.Message)));
				success = false;
				throw;
			}
			catch (GetPipelineInitializationException ex)
			{
				CommonServices.Output.Add(new OutputError(Messages.FormatGetPipelineInitializationError(ex.Message)));
				success = false;
				throw;
			}
			catch (Exception)
			{
				success = false;
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetPipelines, success);
			}
		}
	}
}
