using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Managers;
using EldeRen.Server.Services.Resources;
using NormeTra.Common;
using DorveLiaServices = GeneXus.Server.Common.Services.DorveLiaServices;
using Jalnora.Udm.Framework;
using System.ServiceModel.Activation;
using System.IO;
using System.Web.Services.Protocols;
using EldeRen.Server.Services.Helpers;
#if NET
using Microsoft.ServiceModel.Web;
#else
using System.ServiceModel.Web;
#endif
using System.Threading;
using System.IO.Compression;

namespace EldeRen.Server.Services
{
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple,InstanceContextMode = InstanceContextMode.Single)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class TeamWorkService : ITeamWorkService
	{
		public KnowledgeBaseInfo Update(KnowledgeBaseRequest request)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);
			
		}

		public KnowledgeBaseInfo Commit(KnowledgeBaseInfo request)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);

			
		}

		public KnowledgeBaseInfo GetCheckOutData(KnowledgeBaseRequest request)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);


		}

		public List<ModelTemplateData> GetTemplateData(string kbName, int versionId)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);



		}

		public List<ModelTemplateData> GetTDataVersionName(string kbName, string versionName)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);


		}

		public int GetServerVersionId(string kbName, string versionName)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);


		}

		public PublishKBResponse PublishKB(PublishKBInfo info)
		{
			var x = MessageManager.DorveLiaException(ErrorCode.InvalidGX);
			throw FaultManager.Throw(x);

		}

		public List<KBVersionData> GetKBVersions(string kbName)
		{
			try
			{
				if (!BLManager.IsBLStarted)
					throw new GxException(BLManager.BLError);

				using (KBLockingManager.LockKnowledgeBase(kbName, "", Thread.CurrentPrincipal.Identity.Name, Guid.NewGuid(), KBLock.GetVersionsAction))
				{
					KnowledgeBase kb = GXServicesHelper.GetKB(kbName);
					return KBVersion.GetAll(kb, true).Where(ver => ver.Visible && ver.Model.Type != ModelType.Test).Select(ver => new KBVersionData(ver.Type, ver.Id, ver.Name, ver.Guid, ver.IsTrunk, ver.IsFrozen, ver.ParentId)).ToList();
				}
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public List<string> HostedKBs()
		{
			try
			{
				if (!BLManager.IsBLStarted)
					throw new GxException(BLManager.BLError);
				return GXServicesHelper.GetHostedKBs().Keys.OrderBy(kbName => kbName).ToList();
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public string CheckKB(string kbName)
		{
			try
			{
				if (!BLManager.IsBLStarted)
					throw new GxException(BLManager.BLError);

				using (KBLockingManager.LockKnowledgeBase(kbName, "", Thread.CurrentPrincipal.Identity.Name, Guid.Empty, KBLock.GetCheckKBAction))
				{
					KnowledgeBase kb = GXServicesHelper.GetKB(kbName);
					return Messages.FormatConnectionOK(kbName);
				}
			}
			catch (OpenKnowledgeBaseException ex)
			{
				KBConnectionInfo connectionInfo = KBConnectionInfo.FromFile(Path.Combine(GXServicesHelper.GetKBLocation(kbName), "knowledgebase.connection"));
				// Database not found or model not found --> Create from Scratch
				if (ex.Error == OpenKnowledgeBaseException.ErrorCode.DBNotFound ||
					ex.Error == OpenKnowledgeBaseException.ErrorCode.ModelNotFound)
				{
					KBDefaults.SetDefaults(connectionInfo, kbName);
					connectionInfo.SaveTo();
					GXServicesHelper.AttachDB(connectionInfo, kbName);

					// attempt to load the kb - seems like a valid operation
					KnowledgeBase kb = GXServicesHelper.GetKB(kbName);
					return Messages.FormatConnectionOK(kbName);
				}
				// No permissions
				else if (ex.Error == OpenKnowledgeBaseException.ErrorCode.NoPermissions)
				{
					string userName = Thread.CurrentPrincipal.Identity.Name;
					if (!connectionInfo.IntegratedSecurity)
						userName = connectionInfo.UserId;

					return Messages.FormatNoPermissionsOnDB(userName, connectionInfo.DBName);
				}

				// Not enough for a fresh-start
				throw;
			}
		}

		public void Cancel(Guid guid)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public List<KBRevisionData> GetRevisions(string kbName, int versionId)
		{


			if (!BLManager.IsBLStarted)
				throw FaultManager.Throw(new Exception(BLManager.BLError));

			ServerOutputListener logListener = new ServerOutputListener();
			CommonServices.Output.AddListener(logListener);
			CommonServices.Output.AddLine("GetRevisions request received");

			List<KBRevisionData> listRevision = new List<KBRevisionData>();
			try
			{
				KnowledgeBase kb = GXServicesHelper.GetKB(kbName);
				KBVersion version = KBVersion.Get(kb, versionId);

				using (KBLockingManager.LockKnowledgeBase(kbName, version != null ? version.Name : String.Empty, Thread.CurrentPrincipal.Identity.Name, Guid.Empty, KBLock.GetRevisionsAction))
				{
					if (version == null)
					{
						throw MessageManager.DorveLiaException(ErrorCode.NotValidRequest);
					}

					foreach (KBVersionRevision rev in KBVersionRevision.GetLatestRevisions(version.Model, 50))
					{
						KBRevisionData revertRevision = new KBRevisionData();
						revertRevision.Comments = rev.Comment;
						revertRevision.UserName = rev.RevisionUser.Name;
						revertRevision.Timestamp = rev.Timestamp;

						foreach (KBRevisionActionData action in GXServicesHelper.GetActionsData(rev, kb, version))
						{
							revertRevision.Actions.Add(action);
						}
						listRevision.Add(revertRevision);
					}
					CommonServices.Output.AddLine(Messages.GetRevisionsSucceeded);
					return listRevision;
				}
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex, logListener);
			}
			finally
			{
				CommonServices.Output.RemoveListener(logListener);
			}
		}

		public bool CheckConectivitySecure()
		{
			return true;
		}

		public SimpleTransfer CheckSecureStatus(SimpleTransfer request)
		{
			try
			{
				SimpleTransfer response = new SimpleTransfer();
				response.AddBool("ConectivitySecure", true);
				StringProp kbNameProp = request.GetString("ServerKBName");
				StringProp operationProp = request.GetString("ServerOperation");
				if (kbNameProp == null && operationProp == null)
					return response;

				string kbName = kbNameProp.Value;
				if (operationProp.Value.Contains("."))
					operationProp.Value = operationProp.Value.Split('.')[1];

				//Workaround for publish permissions in another KB
				if (operationProp.Value == DorveLiaServices.Security.Permissions.ServerPublishKnowledgeBase)
					kbName = DorveLiaServices.Security.Resources.ServerRepository;

				if (kbNameProp != null && operationProp != null)
				{
					GXServicesHelper.CheckPermissionsAndAuthenticatedUser(kbName, operationProp.Value, TeamWorkServiceHelper.GetAuthorizationManager());
				}
				return response;
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}


		public bool HasPermissionToPublish()
		{
			bool result = true;
			string objectData = DorveLiaServices.Security.Resources.ServerRepository + "|" + DorveLiaServices.Security.Permissions.ServerPublishKnowledgeBase;
			ServiceSecurityContext securityContext = ServiceSecurityContext.Current;
			if (GXServicesHelper.SecureServer && securityContext != null && 
				!Elderen.EnterpriseLibrary.Security.EnterpriseLibrary.Instance.Authorize(securityContext.PrimaryIdentity, objectData))
			{
				result = false;
			}
			return result;
		}
	}
}
