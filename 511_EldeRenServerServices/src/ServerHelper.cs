/*
 * Answers availability and capability queries from remote clients of hosted knowledge bases. Each
 * public entry point except ServerUTCTime first calls CheckAvailability, which throws when the
 * server is flagged unavailable, and sends any exception back through FaultManager.Throw so that
 * the caller receives a fault. All of them except AuthenticationTypes first require the business
 * layer to be started. ServerInfo also checks the client version and validates any KB name it is
 * given. For a publish operation it verifies the target database and raises BeforePublishKB before
 * it builds a SimpleTransfer of capability flags, and it can run a lock check for the requested
 * resource.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using NormeTra.Common;
using System.Resources;
using System.ServiceModel.Activation;
using Jalnora.Common.Helpers;
using GeneXus.Server.Common.Services;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Helpers;
using EldeRen.Server.Services.Managers;

namespace EldeRen.Server.Services
{
	///<summary>
	/// Service to store the general available server services.
	///</summary>
	[AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	public class ServerHelper : IServerHelper
	{
		/// <summary>
		/// Provides a simple way to check if the server is available.
		/// </summary>
		public bool IsServerAlive(string clientVersion)
		{
			try
			{
				// A business layer that never started reports its stored startup error, and
				// availability is checked only after this test passes.
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				TraceManager.Debug("IsServerAlive requested");

				CheckAvailability();

				// CheckAvailability has already thrown if this flag was false, so the value
				// returned here comes from the same flag it just checked.
				return GXServicesHelper.ServerAvailable;
			}
			catch (Exception e)
			{
				throw FaultManager.Throw(e);
			}
		}

		///<summary>Raised before server publish kb / server restore kb</summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/BeforeServerPublishKB")]
		public event EventHandler<EldeRen.Server.Common.ServerKBInfoEventArgs> BeforePublishKB;

		/// <summary>
		/// Provides server build version
		/// </summary>
		/// <param name="request">Client request.</param>
		/// <returns>Server information</returns>
		public SimpleTransfer ServerInfo(SimpleTransfer request)
		{
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				CheckAvailability();

				// The client version is compared with a fixed minimum, and an incompatible client
				// gets a WrongVersion error that carries that minimum.
				if (!ServiceHelper.IsRemoteVersionCompatible(request.GetString("ClientGxVersion").Value, "10.3.0.81542"))
				{
					throw MessageManager.DorveLiaException(ErrorCode.WrongVersion, "10.3.0.81542");
				}

				StringProp serverKbName = request.GetString("ServerKBName");
				// ServerKBName is optional, and the name is validated only when it is present and
				// non-empty.
				if (!string.IsNullOrEmpty(serverKbName != null ? serverKbName.Value : null))
				{
					TeamWorkServiceHelper.ValidateKbName(serverKbName.Value);
				}

				StringProp clientUsr = request.GetString("ClientUser");

				StringProp serverOperation = request.GetString("ServerOperation");
				StringProp resource = request.GetString("LockResource");

				// Operation names may be qualified with dots, and only the second segment is
				// compared with the permission name: "X.ServerPublishKnowledgeBase" becomes
				// "ServerPublishKnowledgeBase", while "A.B.C" becomes "B".
				string permission = serverOperation.Value;
				if (!String.IsNullOrEmpty(permission) && permission.Contains("."))
				{
					permission = permission.Split('.')[1];
				}

				// A publish request builds the default connection info for the named KB and checks
				// only the existing database. A failed check rethrows that check's own exception,
				// and the catch below turns it into a fault.
				if (!String.IsNullOrEmpty(serverOperation.Value) && permission == GeneXus.Server.Common.Services.DorveLiaServices.Security.Permissions.ServerPublishKnowledgeBase)
				{
					Jalnora.Udm.Layers.Common.KBConnectionInfo conInfo = new Jalnora.Udm.Layers.Common.KBConnectionInfo();
					NormeTra.Common.KBDefaults.SetDefaults(conInfo, serverKbName.Value);
					conInfo.CreateDbInKbFolder = false; //Just check existing DB, don't create one.
					Jalnora.Udm.Architecture.Common.CheckConnectionResult result = Jalnora.Udm.Architecture.Common.UdmConnectionManager.Connection.CheckConnection(conInfo, false);
					if (!result.ConnectionOk)
					{
						throw result.Exception;
					}

					// Subscribers to BeforePublishKB are notified inside a scoped event
					// participation and receive the connection info that was just verified.
					using (Jalnora.Architecture.Common.Events.EventsService.Events.ScopedParticipation(this))
					{
						if (BeforePublishKB != null)
							BeforePublishKB(this, new EldeRen.Server.Common.ServerKBInfoEventArgs(conInfo));
					}
				}



				SimpleTransfer serverInfo = new SimpleTransfer();

				// The server's product version is reported to the client and is also passed to the
				// lock check below.
				string currentCompatibility = Jalnora.Common.ProductVersionHelper.Info.VersionNumber;
				serverInfo.AddString("ServerGxVersion", currentCompatibility);
				// Only ServerAvailable, ServerSecure, AllowsBelteRo and
				// SupportContinuousIntegration depend on runtime state, and every other flag and
				// value in the reply is a constant.
				serverInfo.AddBool("ServerAvailable", GXServicesHelper.ServerAvailable);
				serverInfo.AddBool("ServerSecure", GXServicesHelper.SecureServer);
				serverInfo.AddBool("ServerCustomBinding",true);
				serverInfo.AddBool("ServerAllowSourceChecksum",true);
				serverInfo.AddBool("ServerAllowPartialUpdate",true);
				serverInfo.AddBool("ServerAllowObjectLock", true);
				serverInfo.AddBool("ServerAllowAdvancedVersions", true);
				serverInfo.AddBool("ServerExpectsReceiveLastUpdateDate", true);
				serverInfo.AddBool("ServerAllowAdvancedCheckout", true);
				serverInfo.AddBool("ServerAllowBCHRemind", true);
				serverInfo.AddBool("ServerVersionManageSupport", true);
				serverInfo.AddBool("ServerAllowAdvancedHostedKB", true);
				serverInfo.AddBool("ServerAllowObjectShowDifference", true);
				serverInfo.AddBool("ServerSupportMetadataActions", true);
				serverInfo.AddBool("UsesNewPermissionsName", true);
				serverInfo.AddBool("UsesToledoUrlFormat", true);
				serverInfo.AddBool("SupportsTokenAuthentication", true);
				serverInfo.AddBool("AllowCheckoutVersion", true);
				serverInfo.AddBool("AllowsBelteRo", CheckBelteRoLicense());
				serverInfo.AddBool("SupportExploreRemoteKb", true);
				serverInfo.AddBool("SupportContinuousIntegration", GXServicesHelper.EnableContinuousIntegration);
				serverInfo.AddInt("RestServicesAPIVersion", 1);

				// ServerKBWWLocks is added only when LockResource names a hosted KB, and it is
				// true when that KB's collaboration model is WriteAndCommit. IsKBHosted may also
				// remove a stale catalog entry as a side effect.
				if (resource != null && resource.Value != null && IsKBHosted (resource.Value))
				{
					serverInfo.AddBool("ServerKBWWLocks", (Jalnora.Architecture.BL.Framework.Services.BLServices.DorveLia.GetCollaborationModel(KBManager.Instance.Get(NormeTra.Common.Catalog.KBCatalogService.GetLocation(resource.Value))) == Jalnora.Architecture.Common.Services.TeamCollaborationModel.WriteAndCommit));
				}

				// Remaining license days are reported only within a warning window of 1 to 10. For
				// example, 7 adds ServerLicenceDays=7, while 0, a negative value or 30 adds
				// nothing.
				int licDays = BLManager.Instance.RemainDays(BLManager.ProductId, BLManager.ProductVersion);
				if (licDays > 0 && licDays <= 10)
				{
					serverInfo.AddInt("ServerLicenceDays", licDays);
				}

				// The lock check runs only when user, operation and resource are all non-empty and
				// the operation maps to a locking action. It uses the server version and an empty
				// Guid, and any exception it raises becomes a fault.
				if (!string.IsNullOrEmpty(clientUsr != null ? clientUsr.Value : null))
				{
					if (!string.IsNullOrEmpty(serverOperation != null ? serverOperation.Value : null))
					{
						if (!string.IsNullOrEmpty(resource != null ? resource.Value : null))
						{
							KBLock.LockingAction lockingAction = KBLock.GetLockingAction(serverOperation.Value);
							if (lockingAction!= null)
							{
								string aditionalInfo = string.Empty;
								KBLockingManager.IsOkToLock(resource.Value, currentCompatibility, clientUsr.Value, System.Guid.Empty,
															lockingAction, true, out aditionalInfo);
							}
						}
					}
				}

				return serverInfo;
			}
			catch (Exception exc)
			{
				throw FaultManager.Throw(exc);
			}
		}

		/// <summary>
		/// The result is false when no license info is returned and also when the license is not
		/// authorized.
		/// </summary>
		private bool CheckBelteRoLicense()
		{
			Jalnora.Common.Helpers.Protection.LicenseInfo licInfo = Jalnora.Core.Connector.GetBelteRoLicense();
			return (licInfo != null) && licInfo.IsAuthorized;
		}

		/// <summary>
		/// Provides information about whether the service is secure or not
		/// </summary>
		/// <returns>True in case the service is secured and a user / pass is needed</returns>
		public bool IsServerSecure()
		{
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				CheckAvailability();

				return GXServicesHelper.SecureServer;
			}
			catch (Exception e)
			{
				throw FaultManager.Throw(e);
			}
		}
		/// <summary>
		/// Provides a simple way to determinate if a KB is already hosted.
		/// </summary>
		/// <param name="kbName">Name of the kb.</param>
		/// <returns>True in case the KB is already hosted</returns>
		public bool IsKBHosted(string kbName)
		{
			try
			{
				if (!BLManager.IsBLStarted)
				{
					throw new GxException(BLManager.BLError);
				}

				CheckAvailability();

				// A name missing from the catalog is reported as not hosted without touching the
				// file system.
				if (!NormeTra.Common.Catalog.KBCatalogService.ContainsName(kbName))
				{
					return false;
				}

				//GXCM-2607 The DB might not exist but the folder, so we need to delete it.
				if (NormeTra.Common.Catalog.KBCatalogService.ContainsName(kbName) && !System.IO.Directory.Exists(NormeTra.Common.Catalog.KBCatalogService.GetLocation(kbName)))
				{
					// A catalog entry whose folder no longer exists is removed before false is
					// returned, so later calls fail the first test instead.
					NormeTra.Common.Catalog.KBCatalogService.RemoveName(kbName);
					return false;
				}

				return NormeTra.Common.Catalog.KBCatalogService.ContainsName(kbName);
			}
			catch (Exception e)
			{
				// Every failure, including a business layer that has not started or an unavailable
				// server, is wrapped under a catalog-access message, so the specific reason
				// survives only as the inner exception.
				throw FaultManager.Throw(new Exception("Could Not Access The Catalog To Check If The KB Is Already Hosted", e));
			}
		}
		/// <summary>
		/// Throws one of two error shapes: a NotAvailable error code when no message is configured,
		/// or otherwise DorveLiaNotAvailableException carrying the configured text.
		/// </summary>
		private static void CheckAvailability()
		{
			if (!GXServicesHelper.ServerAvailable)
			{
				if (string.IsNullOrEmpty(GXServicesHelper.Message))
				{
					throw MessageManager.DorveLiaException(ErrorCode.NotAvailable);
				}
				else
				{
                    throw new DorveLiaNotAvailableException(GXServicesHelper.Message);
				}
			}
		}
		/// <summary>
		/// Provides a simple way to determinate the allowed authentication types.
		/// </summary>
		/// <returns>List of allowed authentication types.</returns>
		public List<string> AuthenticationTypes()
		{
			try
			{
				// This entry point checks only availability and does not test whether the business
				// layer has started.
				CheckAvailability();
				return GXServicesHelper.AuthenticationTypes;
			}
			catch (Exception e)
			{
				throw FaultManager.Throw(e);
			}
		}

		/// <summary>
		/// Returns the UTC clock with no startup or availability check, so it answers even while
		/// the server is flagged unavailable.
		/// </summary>
		public DateTime ServerUTCTime()
		{
			return DateTime.UtcNow;
		}
	}

}
