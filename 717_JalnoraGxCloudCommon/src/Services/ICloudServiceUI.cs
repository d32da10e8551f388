/*
 * Declares the user-facing cloud actions: deploy, connect to or disconnect from an application,
 * and save cloud credentials.
 */
using System;

namespace Jalnora.GxCloud.Common.Services
{
    public interface ICloudServiceUI : Jalnora.Architecture.Common.Services.IGxService
    {
		#region API
		bool Deploy();

		bool ConnectToExistingApplication();

		bool RemoveConnectionToApp(Guid appGuid);

		void SaveCredentials(string cloudUsername, string cloudPassword);

		#endregion

	}
}
