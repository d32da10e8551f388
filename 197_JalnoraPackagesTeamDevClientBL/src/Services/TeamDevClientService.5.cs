/*
 * Queries the team development server for hosted KBs, versions and revisions, probes which server
 * features are available, and links a newly created local KB to its remote counterpart. Most query
 * methods ask ConnectivityHelper whether the server offers the advanced services, then call either
 * TeamWorkService2Client or the older TeamWorkServiceClient, mapping the older results into the
 * same helper types. Network calls are wrapped in StartSection/EndSection on the Team Development
 * output so the user sees each operation and its outcome. SetClientProperties runs on the internal
 * KB-created event: it writes link properties on the KB, stamps each relevant version's model, and
 * finally runs AfterCheckout inside a batch scope.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL.Clients;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;
using EldeRen.Server.Contracts;
using static EldeRen.Server.Contracts.Helpers.VersionMetadata;
using GeneXus.TeamDevClient.Architecture.BL;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IContinuousIntegrationService
	{
		/// <summary>
		/// Writes the stored version date for the version's own model, then for each environment
		/// model in it, using the metadata entry with the same Guid; DateTime.MinValue means no
		/// date, so nothing is saved for that key.
		/// </summary>
		private void SetModelsVersionDate(KBVersion version, DateTime versionDate, List<EnvironmentMetadata> versionEnvironments)
		{
			if (versionDate != DateTime.MinValue)
			{
				version.Model.SaveVersionDate(version.Model.Key, versionDate);
			}

			foreach (var environment in version.Model.Environment.Models)
			{
				var env = versionEnvironments.FirstOrDefault(e => e.Guid == environment.Guid);
				if (env.VersionDate != DateTime.MinValue)
				{
					version.Model.SaveVersionDate(environment.Key, env.VersionDate);
				}
			}
		}

		/// <summary>
		/// The frozen flag is saved on the version first, then mirrored on the model's IsReadOnly
		/// and saved with CreateNewVersion false, so the change does not produce a new version.
		/// </summary>
		private static void SetVersionReadOnly(KBVersion newVersion, bool readOnly)
		{
			newVersion.SetPropertyValue("IsFrozen", readOnly);
			newVersion.Save();
			newVersion.Model.IsReadOnly = readOnly;
			newVersion.Model.Save(new SavePreferences { CreateNewVersion = false });
		}
		/// <summary>
		/// Returns false when the server call throws; the error is traced and shown, and EndSection
		/// still runs on both paths with the final result.
		/// </summary>
		public bool DeleteServerVersion(TeamDevelopmentData data, int versionId)
		{
			bool result = false;
			try
			{
				CommonServices.Output.StartSection("Version Delete");

				result = Clients.TeamWorkService2Client.Server.DeleteVersion(data, versionId);
			}
			catch (Exception e)
			{
				TraceManager.Debug("Version Delete", e);
				CommonServices.Output.AddErrorLine(e);
			}

			CommonServices.Output.EndSection("Version Delete", result);

			return result;
		}

		private static bool IsSupportedVersion(string remoteVersion)
		{
			if (ConfigurationHelper.GetUserSetting("DorveLiaIgnoreVersionCheck", false))
				return true;
			string[] serverVer = remoteVersion.Split('.');
			for (int i = 0; i < 4; i++)
			{
				int verPart = int.Parse(serverVer[i]);
				int minPart = int.Parse(MinimumSupportedVersion[i]);
				if (verPart < minPart)
					return false;
				if (verPart > minPart)
					return true;
			}
			return true;
		}

		/// <summary>
		/// Throws rather than returning a flag. The linked-KB check runs before the broken-commit
		/// check, so an unlinked KB always reports the link message.
		/// </summary>
		private void OkToConnect(KBModel model)
		{
			if (!model.KB.GetIsLinkedKB())
				throw new GxException(Messages.FormatNoLinkedKB(model.KB.Name));

			if (HasBrokenCommits(model))
				throw new GxException(Messages.CannotConnectBrokenCommit);
		}

		#region New services
		/// <summary>
		/// The advanced service returns NewKBInfo directly. The legacy service's items are wrapped
		/// with empty strings, null, an empty pair list and DateTime.MinValue for the fields it
		/// does not supply.
		/// </summary>
		public List<NewKBInfo> HostedKBs(TeamDevelopmentData data)
		{
			List<NewKBInfo> originalKBList = null;
			if(ConnectivityHelper.Instance.AllowAdvancedHostedKBs(new CommunicationData(data)))
			{
				originalKBList = Clients.TeamWorkService2Client.Server.HostedKBs(data).ToList();
			}
			else
			{
				ProxyData proxyData = new ProxyData
				{
					Url = data.Url,
					User = data.User,
					Password = data.Password,
				};

				originalKBList = Clients.TeamWorkServiceClient.Server.HostedKBs(proxyData)
					.Select(item => new NewKBInfo(item, String.Empty, String.Empty, null, Enumerable.Empty<KeyValuePair<String, String>>(), DateTime.MinValue, String.Empty)).ToList();
			}

			// Removes duplicates by Name, and a later entry overwrites an earlier one. If two
			// items are both named "Sales", only the second is returned.
			Dictionary<string, NewKBInfo> distinctByNameKBList = new Dictionary<string, NewKBInfo>();
			foreach (var item in originalKBList)
			{
				distinctByNameKBList[item.Name] = item;
			}

			return distinctByNameKBList.Values.ToList();
		}
		#endregion

		/// <summary>
		/// Returns null when the call fails; the exception is caught, shown and traced rather than
		/// rethrown. The section is reported as successful only when the list holds at least one
		/// element.
		/// </summary>
		public List<IKBVersion> GetVersions(TeamDevelopmentData data, bool askForRemindsCount)
		{
			List<IKBVersion> versionList = null;

			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetVersions);
			try
			{
				if (ConnectivityHelper.Instance.AllowAdvancedVersions(new CommunicationData(data)))
				{
					versionList = Clients.TeamWorkService2Client.Server.GetVersions(data, askForRemindsCount).ToList();
				}
				else
				{
					ProxyData proxyData = new ProxyData
					{
						Url = data.Url,
						KnowledgeBase = data.KnowledgeBase,
						User = data.User,
						Password = data.Password,
					};

					// Legacy versions carry no parent information, so ParentId is set to -1 and
					// ContextualInfo is left empty.
					versionList = Clients.TeamWorkServiceClient.Server.GetKBVersions(proxyData)
						.Select<KBVersionData, IKBVersion>(version => new KBVersion.Helper
						{
							Guid = version.Guid,
							Id = version.Id,
							IsFrozen = version.IsFrozen,
							IsTrunk = version.IsTrunk,
							Name = version.Name,
							Type = version.Type,
							ContextualInfo = new Dictionary<string, string>(),
							ParentId = -1
						}).ToList();
				}
			}
			catch (Exception e)
			{
				string msg = Messages.FormatCouldNotRetrieveVersions(e.Message);
				CommonServices.Output.AddErrorLine(msg);
				TraceManager.Error(msg, e);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetVersions, versionList != null && versionList.FirstOrDefault() != null);
			}

			return versionList;
		}

		/// <summary>
		/// Always uses the legacy client and also forwards the authentication and remember tokens,
		/// which the other ProxyData builders here do not set.
		/// </summary>
		public bool CheckConectivitySecure(TeamDevelopmentData tData)
		{
			ProxyData proxyData = new ProxyData
			{
				Url = tData.Url,
				User = tData.User,
				Password = tData.Password,
				AuthenticationToken = tData.AuthenticationToken,
				RememberToken = tData.RememberToken
			};

			return Clients.TeamWorkServiceClient.Server.CheckConectivitySecure(proxyData);
		}

		// Service version control

		public bool GetServerIntegratedSecurity(KBModel model)
		{
			return ConnectivityHelper.Instance.UseSecureServices(new CommunicationData(new TeamDevelopmentData(model)));
		}

		public bool GetServerAllowAdvanceVersions(KBModel model, string user, string password)
		{
			// For this one, we always use the TeamDevelopmentData object, becouse we call the generic service.
			return ConnectivityHelper.Instance.AllowAdvancedVersions(new CommunicationData(new TeamDevelopmentData(model) { User = user, Password = password }));
		}

		/// <summary>
		/// The public overloads pack url, user and password into a TeamDevelopmentData, and the
		/// private overloads ask ConnectivityHelper for the specific capability.
		/// </summary>
		public bool GetServerAllowAdvancedCheckouts(string url, string user, string password)
		{
			return GetServerAllowAdvancedCheckouts(new TeamDevelopmentData { User = user, Password = password, Url = url });
		}

		private bool GetServerAllowAdvancedCheckouts(TeamDevelopmentData data)
		{
			return ConnectivityHelper.Instance.AllowAdvancedCheckout(new CommunicationData(data));
		}
		public bool GetServerAllowObjectShowDifferences(string url, string user, string password)
		{
			return GetServerAllowObjectShowDifferences(new TeamDevelopmentData { User = user, Password = password, Url = url });
		}

		private bool GetServerAllowObjectShowDifferences(TeamDevelopmentData data)
		{
			return ConnectivityHelper.Instance.AllowObjectShowDifference(new CommunicationData(data));
		}

		public bool GetServerAllowBringChangesRemind(string url, string user, string password)
		{
			// Here the inner TeamDevelopmentData is empty, and the credentials and Url are set on
			// the CommunicationData itself.
			return ConnectivityHelper.Instance.AllowBCHRemind(new CommunicationData(new TeamDevelopmentData()) { User = user, Password = password, Url = url });
		}

		public bool GetServerAllowVersionManage(string url, string user, string password)
		{
			return ConnectivityHelper.Instance.AllowVersionManage(new CommunicationData(new TeamDevelopmentData()) { User = user, Password = password, Url = url });
		}

		public ServerInfo GetServerInfo(string url, string user, string password)
		{
			return ConnectivityHelper.Instance.GetServerInfo(new CommunicationData(new TeamDevelopmentData()) { User = user, Password = password, Url = url });
		}
		public bool GetServerAllowsBelteRo(string url, string user, string password)
		{
			return ConnectivityHelper.Instance.AllowsBelteRo(new CommunicationData(new TeamDevelopmentData()) { User = user, Password = password, Url = url });
		}
		public bool GetServerSupportExploreRemoteKb(string url, string user, string password)
		{
			return ConnectivityHelper.Instance.SupportExploreRemoteKb(new CommunicationData(new TeamDevelopmentData()) { User = user, Password = password, Url = url });
		}
		public bool GetServerSupportMetadataActions(string url, string user, string password)
		{
			return GetServerSupportMetadataActions(new TeamDevelopmentData { User = user, Password = password, Url = url });
		}
		private bool GetServerSupportMetadataActions(TeamDevelopmentData data)
		{
			return ConnectivityHelper.Instance.ServerSupportMetadataActions(new CommunicationData(data));
		}

		/// <summary>
		/// Passes a null section id, so the full overload creates a fresh GUID for the output
		/// section.
		/// </summary>
		public List<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int? _remoteVersionId, string remoteVersionName, string queryExpression, int pageNumber)
			=> GetRevisions(data, _remoteVersionId, remoteVersionName, queryExpression, pageNumber, null);

		/// <summary>
		/// When no id or name is given, the remote version id and name fall back to the values
		/// stored on data.Model. Unlike GetVersions, failures are shown and then rethrown. The
		/// finally block closes the section as failed in that case, because revisions is still
		/// null.
		/// </summary>
		public List<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int? _remoteVersionId, string remoteVersionName, string queryExpression, int pageNumber, string sectionId)
		{
			CommonServices.Output.SelectOutput("Team Development");
			sectionId = sectionId ?? Guid.NewGuid().ToString();
			CommonServices.Output.StartSection(sectionId, Messages.GetRevisions, true);
			List<IKBVersionRevision> revisions = null;
			int remoteVersionId = _remoteVersionId ?? data.Model.GetRemoteVersionId();
			remoteVersionName = !string.IsNullOrEmpty(remoteVersionName) ? remoteVersionName : data.Model.GetRemoteVersionName();
			try
			{
				if (ConnectivityHelper.Instance.AllowAdvancedVersions(new CommunicationData(data)))
				{
					revisions = Clients.TeamWorkService2Client.Server.GetRevisions(data, remoteVersionId, remoteVersionName, queryExpression, pageNumber).ToList();
				}
				else
				{
					// With a model, the proxy takes its connection data from the model; without
					// one, Url, KnowledgeBase, Instance and the version name are copied
					// explicitly.
					ProxyData proxyData = data.Model != null ?
						new ProxyData(data.Model)
						{
							User = data.User,
							Password = data.Password,
							VersionId = remoteVersionId
						} :
						new ProxyData()
						{
							User = data.User,
							Password = data.Password,
							VersionId = remoteVersionId,
							Instance = data.Instance,
							KnowledgeBase = data.KnowledgeBase,
							Url = data.Url,
							VersionName = remoteVersionName
						} ;

					// Legacy revisions have no server identity, so each revision and each action
					// gets a new random Guid and RevisionId 0. Operation is parsed by name into
					// Mode, and an unknown name throws, which reaches the rethrowing catch.
					revisions = Clients.TeamWorkServiceClient.Server.GetRevisions(proxyData)
						.Select<KBRevisionData, IKBVersionRevision>(revision => new KBVersionRevision.Helper
						{
							Comment = revision.Comments,
							CommitDate = revision.Timestamp,
							UserName = revision.UserName,
							Guid = Guid.NewGuid(),
							RevisionId = 0,
							ContextualInfo = new Dictionary<string, string>(),
							Actions = revision.Actions.Select<KBRevisionActionData, IRevisionAction>(action => new KBVersionRevision.ActionHelper
							{
								Name = action.ObjectName,
								Type = action.ObjectType,
								Description = String.Empty,
								Operation = (Mode)Enum.Parse(typeof(Mode), action.Operation),
								Timestamp = action.Timestamp,
								UserName = action.UserName,
								Guid = Guid.NewGuid()
							}).ToList()
						}).ToList();
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatCouldNotRetrieveRevisions(e.Message));
				throw;
			}
			finally
			{
				CommonServices.Output.EndSection(sectionId, Messages.GetRevisions, revisions != null);
			}

			return revisions;
		}

		/// <summary>
		/// Published through the CompositeUI event broker under this topic, so subscribers attach
		/// by topic name.
		/// </summary>
		[EventPublication("event://KnowledgeBase/AfterBringChangesRemindsRemoved")]
		public event EventHandler<BringChangesRemindEventArgs> AfterRemindRemoved;
		/// <summary>
		/// After the server call, the event is raised once per revision Guid, whatever result the
		/// server returned. Any exception is logged and makes the method return false directly,
		/// before the EndSection call.
		/// </summary>
		public bool RemoveBringChangesMark(TeamDevelopmentData data, IEnumerable<Guid> revisionsGuid)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetRevisions);
			bool result;
			try
			{
				result = Clients.TeamWorkService2Client.Server.RemoveBringChangesMark(data, revisionsGuid);
				// The handler is copied to a local variable so that an unsubscribe between the
				// null check and the invocation cannot leave a null delegate.
				var eventHandler = AfterRemindRemoved;
				if (eventHandler != null)
				{
					foreach (var revision in revisionsGuid)
					{
						eventHandler(this, new BringChangesRemindEventArgs(revision));
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}

			CommonServices.Output.EndSection(Messages.GetRevisions, result);
			return result;
		}

		/// <summary>
		/// Never returns null: an unsupported server or a failure both yield an empty list. Because
		/// of this, EndSection always reports success.
		/// </summary>
		public List<IKBVersionRevision> GetObjectRevisions(ServerObjectData data, int remoteVersionId, string remoteVersionName, int pageNumber)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.GetObjectHistory);
			List<IKBVersionRevision> revisions;
			var getData = new GetServerObjectData(data);
			try
			{
				if (ConnectivityHelper.Instance.AllowAdvancedVersions(getData))
				{
					revisions = Clients.TeamWorkService2Client.Server.GetObjectRevisions(getData, remoteVersionId, remoteVersionName, pageNumber).ToList();
				}
				else
				{
					revisions = new List<IKBVersionRevision>();
					CommonServices.Output.AddErrorLine(Messages.OperationNotSupported);
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				revisions = new List<IKBVersionRevision>();
			}
			CommonServices.Output.EndSection(Messages.GetObjectHistory, revisions != null);
			return revisions;
		}
		
		/// <summary>
		/// Runs when the event broker publishes the internal KB-created event. An empty Url means
		/// the KB is not linked to a server, so nothing is done.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/Internal/InternalKBCreated")]
		public void SetClientProperties(object sender, KBInternalCreationArgs args)
		{
			if (String.IsNullOrEmpty(args.Url))
			{
				// Not created for DorveLia
				return;
			}

			if (String.IsNullOrEmpty(args.RemoteKB) || (args.KnowledgeBase?.DesignModel is null))
				throw new ArgumentNullException();

			// One timestamp shared by every model set below, used as both the checkout and
			// last-commit date.
			DateTime checkout = DateTime.UtcNow.AddMilliseconds(999);
			KBModel model = args.KnowledgeBase.DesignModel;
			KnowledgeBase kb = args.KnowledgeBase;
			// Unless the KB comes from BCP, the model used for single-version setup and for
			// SetNullKBVersion is the model of the local root version, not the design model.
			if (!args.FromBCP)
			{
				model = KBVersion.Get(kb, args.LocalRootId).Model;
			}
			kb.SetDorveLiaUrl(args.Url);
			kb.SetRemoteKBName(args.RemoteKB);
			kb.SetFromBCP(args.FromBCP);
			kb.SetVersionRelated(true);
			kb.Properties.ResetProperty("HostedKB");
			if (args.WWLocks.HasValue)
			{
				model.SetServerLockModel(args.WWLocks.Value);
			}

			if (args.RemoteKBGuid != Guid.Empty)
			{
				kb.SetRemoteKBGuid(args.RemoteKBGuid);
			}

			kb.Properties.Save();
			// For a full KB, or when more than one version was requested, every version is
			// visited. A version is processed if the KB comes from BCP or its Id appears in
			// args.Versions; backups are skipped.
			if (args.FullKB || args.Versions.Count > 1)
			{
				foreach (KBVersion ver in KBVersion.GetAll(kb, true))
				{
					if (args.FromBCP || args.Versions.Any(vers => vers.Id == ver.Id))
					{
						if (!ver.IsBackup)
						{
							// The trunk is linked to the remote root id and version name and also
							// gets a copy of the KB properties. Other versions keep their own Id
							// and Name as the remote reference.
							if (ver.IsTrunk)
							{
								model.SetNullKBVersion();
								SetModelProperties(ver.Model, args.RemoteRootId, args.RemoteVersion, checkout, args.ServerDate, args.FromBCP);
								SyncKBProperties(kb);
							}
							else
							{
								SetModelProperties(ver.Model, ver.Id, ver.Name, checkout, args.ServerDate, args.FromBCP);
							}
						}
					}
				}
			}
			else if (!args.FullKB)
			{
				model.SetNullKBVersion();
				model.IsReadOnly = false;
				SetModelProperties(model, args.RemoteRootId, args.RemoteVersion, checkout, args.ServerDate, args.FromBCP);
			}
			// Saved again because SetModelProperties and SyncKBProperties ran after the first
			// save.
			kb.Properties.Save();

			// AfterCheckout runs only after all properties are saved, grouped into one batch
			// operation on the design model.
			using (BatchOperationManager.ScopedBatchOperation(kb.DesignModel))
			{
				ServerClientService.AfterCheckout(kb);
			}
		}

		/// <summary>
		/// Serializes the KB properties in export form, with expanded properties and timestamps,
		/// and stores the UTF-8 bytes as entity-independent output on the trunk model under the
		/// properties key.
		/// </summary>
		private static void SyncKBProperties(KnowledgeBase kb)
		{
			KBProperties properties = kb.Properties;
			string content;
			using (StringWriter output = new StringWriter())
			{
				properties.Serialize(output, SerializationMode.Export | SerializationMode.ExpandProperties | SerializationMode.ExportTimestamp);
				content = output.ToString();
			}

			Entity.SaveEntityIndependentOutput(KBVersion.GetTrunk(kb).Model, properties.Key, 501, 0, DateTime.UtcNow, Encoding.UTF8.GetBytes(content));
		}

		/// <summary>
		/// When checkoutKB is true (SetClientProperties passes FromBCP), the model's sensitive
		/// properties are reset before the link properties are written. LastUpdateDate takes the
		/// server date, while CheckoutDate and LastCommitDate both take the shared checkout time.
		/// The model is saved without creating a new version. Each call then blocks for two
		/// seconds, so linking three versions adds at least six seconds.
		/// </summary>
		private void SetModelProperties(KBModel model, int remoteVersionId, string remoteVersion, DateTime checkout, DateTime serverDate, bool checkoutKB)
		{
			if (checkoutKB)
			{
				model.ResetSensibleProperties();
			}
			SetLinkedModelProperties(model, remoteVersion, remoteVersionId);
			model.SetLastUpdateDate(serverDate);
			model.CheckoutDate = model.LastCommitDate = checkout;
			model.UpdateObjectsVersionDate();
			model.Save(new SavePreferences { CreateNewVersion = false });

			// Forces a datetime change (it is somehow too fast).
			System.Threading.Thread.Sleep(2000);
		}
	}
}
