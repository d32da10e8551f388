/*
 * Copies external API folders for a Windows build from the tool's startup folder into the app's
 * "Apis" folder under the mobile target path. Generate reads the version sub-directory from the
 * context and builds the destination folder. It always copies the secure storage API, and copies
 * the geolocation, advertising and analytics APIs only when the main object has them enabled.
 * CopyExternalAPIFolder reads m_sVersion, so Generate must set it before any copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Generators.GeneratorEngine;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class CopyWindowsNeededAPIs : ICustomGenerator
	{
		private string m_sVersion;

		private readonly string m_sStartupPathLocationApi;

		private readonly string m_sSecureStoragLocationApi;

		private readonly string m_sADSLocationApi;

		private readonly string m_sGoogleAnalyticsLocationApi;

		private SmartDevicesData m_mData;

		public CopyWindowsNeededAPIs(SmartDevicesData mData)
		{
			this.m_sStartupPathLocationApi = "AuthCred";
			this.m_sSecureStoragLocationApi = "SecureStorage";
			this.m_sADSLocationApi = "AdvertisingIdentity";
			this.m_sGoogleAnalyticsLocationApi = "GoogleAnalytics";
			this.m_mData = mData;
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainDatum = MainData.From(data, context);
			if (mainDatum == null)
			{
				throw new ArgumentException();
			}
			// The version is kept in a field because CopyExternalAPIFolder builds its source path
			// from it.
			this.m_sVersion = context["SDSubDirectory"].ToString();
			string str = Path.Combine(Path.Combine(this.m_mData.MobileTargetFullPath, this.m_sVersion), String.Concat(mainDatum.QualifiedPath, "Apis"));
			if (mainDatum.IsUsingGeolocationAPI)
			{
				// The geolocation API goes into its own "GeolocationAPI" subfolder, while the
				// others sit directly under the Apis folder.
				this.CopyExternalAPIFolder(Path.Combine(str, "GeolocationAPI"), this.m_sStartupPathLocationApi);
			}
			this.CopyExternalAPIFolder(str, this.m_sSecureStoragLocationApi);
			if (mainDatum.AdsEnabled)
			{
				this.CopyExternalAPIFolder(str, this.m_sADSLocationApi);
			}
			if (mainDatum.GoogleAnalyticsEnabled)
			{
				this.CopyExternalAPIFolder(str, this.m_sGoogleAnalyticsLocationApi);
			}
			return true;
		}

		private void CopyExternalAPIFolder(string miPhoneBuildPath, string apiFolder)
		{
			// The source is, for example, StartupPath\<version>\Apis\SecureStorage. A missing
			// source folder is skipped without any warning.
			string str = Path.Combine(PathHelper.StartupPath, String.Concat(this.m_sVersion, "\\Apis\\", apiFolder));
			if (!Directory.Exists(str))
			{
				return;
			}
			DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(miPhoneBuildPath, apiFolder));
			Jalnora.Common.Helpers.IO.Directories.CopyFiles(new DirectoryInfo(str), directoryInfo, "*.*", true);
		}
	}
}
