/*
 * Sends requests to cloud web services whose URIs come from user settings. Each request builds
 * CloudSettings from the account credentials, the product version and the model's generator, marks
 * it with a one-letter request type, calls ObroLioCloud and reports the returned message to the
 * output. Other exceptions are logged and written as error lines, leaving the result false.
 * NotAuthorizedException is rethrown by the connection-string and settings checks.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Cloud;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Helpers
{
	internal static class WebServicesHelper
	{
		/// <summary>
		/// Request type "C"; MustCreateDB is true only when the generator property CS_REORG equals
		/// "Yes". The call runs inside an output section that is always closed with the result.
		/// </summary>
		internal static bool GetCloudDBConnectionString(KBModel target, ref CloudConnectionData connectionData)
		{
			bool result = false;

			string uriService;
			ConfigurationHelper.TryGetUserSetting("ObroLioWSDeploy2Cloud", out uriService);

			try
			{
				CommonServices.Output.StartSection(Messages.ObroLioRequestSection);
				string createDBInEnvironment = target.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("CS_REORG");
				CloudSettings settings;
				LoadDefaultArgumentsValues(target, connectionData, (createDBInEnvironment == "Yes"), out settings);
				settings.RequestType = "C";

				CloudMessage outputMsg;
				result = Jalnora.Common.Cloud.ObroLioCloud.Initialize(uriService, settings, out outputMsg);
				Report(target, connectionData, outputMsg);
			}
			catch (NotAuthorizedException)
			{
				// Rethrown so callers see authorization failures; the finally block still ends the
				// section.
				throw;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceException(e.Message));
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.ObroLioRequestSection, result);
			}
			return result;
		}

		/// <summary>
		/// Fills the caller's list; the returned message is not reported, and the result is true
		/// only when GetAvailableServers succeeds.
		/// </summary>
		internal static bool GetCloudServersList(int generator, List<ObroLioCloud.ServerData> serversList)
		{
			bool result = false;

			string uriService;
			ConfigurationHelper.TryGetUserSetting("ObroLioWSServersList", out uriService);

			try
			{
				string user, password;
				CredentialsHelper.GetEldeRenAccountCredentials(out user, out password);
				CloudSettings settings = new CloudSettings(user)
											{
												OAuthToken = password,
												EnvironmentGenerator = generator.ToString(),
												VersionName = ProductVersionHelper.Info.ProductType == "TRIAL" ? "TRIAL" : "FULL"
											};
				CloudMessage outputMsg;
				if (Jalnora.Common.Cloud.ObroLioCloud.GetAvailableServers(uriService, generator, serversList, settings, out outputMsg))
				{
					result = true;
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceException(e.Message));
			}
			return result;
		}

		/// <summary>
		/// Request type "Q", never asking for database creation and without an output section.
		/// </summary>
		internal static bool CheckCloudSettingsValidation(KBModel target, ref CloudConnectionData connectionData)
		{
			bool result = false;

			string uriService;
			ConfigurationHelper.TryGetUserSetting("ObroLioWSSettingsControl", out uriService);

			try
			{
				CloudSettings settings;
				LoadDefaultArgumentsValues(target, connectionData, false, out settings);
				settings.RequestType = "Q";

				CloudMessage outputMsg;
				result = Jalnora.Common.Cloud.ObroLioCloud.CheckSettings(uriService, settings, out outputMsg);
				Report(target, connectionData, outputMsg);
			}
			catch (NotAuthorizedException)
			{
				throw;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceException(e.Message));
			}
			return result;
		}

		/// <summary>
		/// Request type "A", using the model's data store DBMS; a new CloudConnectionData is passed
		/// to Report because this call has none.
		/// </summary>
		internal static bool CheckAvailability(KBModel target, string hostName, string appUrl)
		{
			bool result = false;

			string uriService;
			ConfigurationHelper.TryGetUserSetting("ObroLioWSVDAvailability", out uriService);

			try
			{
				CloudSettings settings;
				LoadDeployDefaultArgumentsValues(target, hostName, appUrl, target.GetAs<BeldeLia>().DataStore.Dbms, out settings);
				settings.RequestType = "A";

				CloudMessage outputMsg;
				result = Jalnora.Common.Cloud.ObroLioCloud.IsVirtualDirectoryAvailable(uriService, settings, out outputMsg);
				Report(target, new CloudConnectionData(), outputMsg);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceException(e.Message));
			}
			return result;
		}

		/// <summary>
		/// KBName takes the connection's VersionName, while VersionName takes the KB name and
		/// VersionGuid the KB Guid.
		/// </summary>
		private static void LoadDefaultArgumentsValues(KBModel target, CloudConnectionData connectionData, bool createDB, out CloudSettings settings)
		{
			LoadDeployDefaultArgumentsValues(target, connectionData.AppHostName, connectionData.AppUrl, connectionData.DBMS, out settings);
			settings.KBName = connectionData.VersionName;
			settings.EnvironmentName = target.Name;
			settings.VersionName = target.KB.Name;
			settings.VersionGuid = target.KB.Guid.ToString();

			settings.EnvironmentDBName = connectionData.DBName;
			settings.EnvironmentDBServer = connectionData.DBServerName;
			settings.EnvironmentDBUser = connectionData.DBUserName;
			settings.EnvironmentDBUserPassword = connectionData.DBUserPassword;
			settings.EnvironmentDBType = connectionData.DBType;
			settings.MustCreateDB = createDB;
		}

		/// <summary>
		/// The account password is sent as the OAuth token; the product type maps to "TRIAL" or
		/// "FULL", and the generator and DBMS are sent as number strings.
		/// </summary>
		private static void LoadDeployDefaultArgumentsValues(KBModel target, string appHostName, string appUrl, int dbms, out CloudSettings settings)
		{
			string user, password;
			CredentialsHelper.GetEldeRenAccountCredentials(false, out user, out password);

			settings = new CloudSettings(user)
						{
							OAuthToken = password,
							ProductVersion = ProductVersionHelper.Info.VersionNumber,
							ProductVersionType = ProductVersionHelper.Info.ProductType == "TRIAL" ? "TRIAL" : "FULL",
							EnvironmentHost = appHostName,
							EnvironmentGenerator = target.GetAs<BeldeLia>().Generator.Generator.ToString(),
							EnvironmentGuid = target.Guid.ToString(),
							EnvironmentWebServer = appUrl,
							EnvironmentDBMS = dbms.ToString()
						};
		}

		/// <summary>
		/// Traces the raw description and code, then maps codes 1 to 5, 7 and 9 to localized
		/// messages, some filled with the version name, the WebRoot property or the database name.
		/// Any other code falls back to the service's description.
		/// </summary>
		private static string GetTranslatedErrorMessage(BeldeLia beldeLia, CloudMessage outputMsg, CloudConnectionData connectionData)
		{
			TraceManager.Info(Jalnora.Elderen.Common.Resources.Messages.FormatGXaccountServiceError(outputMsg.Description, outputMsg.Code), null);

			switch (outputMsg.Code)
			{
				case 1:
					return Messages.CloudDeployGXaccountInvalidUsrPsw;
				case 2:
					return Messages.CloudDeployUserAuthenticationPending;
				case 3:
					return Messages.CloudDeployAuthenticationMissingData;
				case 4:
					return Messages.FormatCloudDeployAuthenticationKBAlreadyRegistered(connectionData.VersionName);
				case 5:
					return Messages.FormatCloudDeployAuthenticationAppDirectoryAlreadyInUse(beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot"));
				case 7:
					return Messages.FormatCloudDeployAuthenticationErrorOnDatabaseCreation(connectionData.DBName);
				case 9:
					return Messages.FormatCloudDeployDBAlreadyExists(connectionData.DBName);
				default:
					return outputMsg.Description;
			}
		}

		/// <summary>
		/// A null message reports nothing. Error maps to Error, Warning to Warning, and any other
		/// type to Info. For a nonzero code with the "ObroLioReportURI" setting present, code 7
		/// links to "pattern?7".
		/// </summary>
		private static void Report(KBModel target, CloudConnectionData connectionData, CloudMessage outputMsg)
		{
			if (outputMsg == null)
			{
				return;
			}

			OutputError error = new OutputError(GetTranslatedErrorMessage(target.GetAs<BeldeLia>(), outputMsg, connectionData), outputMsg.MessageType == CloudMessage.MsgType.Error ? MessageLevel.Error : (outputMsg.MessageType == CloudMessage.MsgType.Warning ? MessageLevel.Warning : MessageLevel.Info));

			string reportURIPattern;
			if ((outputMsg.Code != 0) && ConfigurationHelper.TryGetUserSetting("ObroLioReportURI", out reportURIPattern))
			{
				error.Position = new Jalnora.Common.Location.UrlPosition(string.Format("{0}?{1}", reportURIPattern, outputMsg.Code), Messages.CloudErrorDetails);
			}

			CommonServices.Output.Add(error);
		}
	}
}
