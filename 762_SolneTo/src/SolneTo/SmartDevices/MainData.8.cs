/*
 * Derives Android manifest data for the generated app from MainData's settings. AndroidPermissions
 * yields permission names for each enabled feature flag, API use and property, so a name can come
 * out more than once when several features need it. DeepIntentSchemes parses the
 * semicolon-separated associated-domains property into deep-link URIs and groups those with the
 * same host and path prefix into one intent each. Both are iterator properties, so every
 * enumeration reads the current settings again.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Generators;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using static Jalnora.Elderen.Common.CustomTypes.IOSBackgroundModes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using System.Web.Hosting;
using static Jalnora.Elderen.Common.CustomTypes.ExceptionDomains;
using Jalnora.Common.Helpers.Net;
using Jalnora.Packages.Patterns.Resources;
using static Jalnora.Elderen.Common.Objects.Procedure;
using static Jalnora.Elderen.Common.Objects.Transaction;
using SolneTo.SmartDevices.CustomGenerators;
using Jalnora.Packages.Patterns;
using Jayrock.Json;
using System.Web.Configuration;


using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Exceptions;
using ICSharpCode.SharpZipLib.Zip;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Extensions;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		/// <summary>
		/// Order follows the checks below; with Maps API v2 and geolocation both on, INTERNET and
		/// WRITE_EXTERNAL_STORAGE each appear twice.
		/// </summary>
		public IEnumerable<string> AndroidPermissions
		{
			get
			{
				if (IsUsingGoogleMapsApiV2)
				{
					yield return "ACCESS_NETWORK_STATE";
					yield return "INTERNET";
					yield return "WRITE_EXTERNAL_STORAGE";
				}
				if (IsUsingLocalNotificationAPI)
				{
					yield return "LOCAL_NOTIFICATION_PERMISSION";
				}
				if (IsUsingAPI(LocalNotificationsApi))
				{
					yield return "NOTIFICATIONS_API_PERMISSION_1";
					yield return "NOTIFICATIONS_API_PERMISSION_2";
				}
				if (EnableNotification)
				{
					yield return "c2dm.permission.RECEIVE";
					yield return "android.permission.WAKE_LOCK";
					yield return AndroidPackageName + ".permission.C2D_MESSAGE";
					yield return "com.google.android.providers.gsf.permission.READ_GSERVICES";
				}
				if (GetPropertyValue<bool>(AppPropertyHelper.PUSH_ENABLED))
				{
					yield return "PUSH_PERMISSION";
				}
				// Both the model's crash reporting flag and its CrashReport property must be true.
				if (m_ModelData.IsCrashReportingEnabled && m_ModelData.GetPropertyValue<bool>(AppPropertyHelper.CrashReport))
				{
					yield return "CRASH_REPORTING_PERMISSION";
				}
				if (IsUsingGeolocationAPI)
				{
					yield return "WRITE_EXTERNAL_STORAGE";
					yield return "INTERNET";
				}
			}
		}

		public IEnumerable<DeepIntentUri> DeepIntentSchemes
		{
			get
			{
				string associatedDomains = GetPropertyValue<string>(AppPropertyHelper.ASSOCIATED_DOMAINS);
				if (string.IsNullOrEmpty(associatedDomains))
					yield break;
				List<DeepLinkUri> schemes = new List<DeepLinkUri>();
				// Entries that are blank or not well-formed absolute URIs, such as the empty piece
				// after a trailing semicolon, are skipped.
				foreach (string associatedDomain in associatedDomains.Split(';'))
				{
					if (Uri.IsWellFormedUriString(associatedDomain, UriKind.Absolute))
					{
						Uri uri = new Uri(associatedDomain);
						DeepLinkUri deepUri = new DeepLinkUri { Scheme = uri.Scheme };
						if (!string.IsNullOrEmpty(uri.Host))
						{
							deepUri.Host = uri.Host;
							// A root path "/" has length 1 and leaves PathPrefix null, so that URI
							// groups only with other URIs of the same host that also have no
							// prefix.
							if (!string.IsNullOrEmpty(uri.AbsolutePath) && uri.AbsolutePath.Length > 1)
							{
								deepUri.PathPrefix = uri.AbsolutePath;
							}
						}
						schemes.Add(deepUri);
					}
				}

				while (schemes.Count > 0)
				{
					DeepLinkUri mainUri = schemes[0];
					DeepIntentUri deepIntent = new DeepIntentUri
					{
						UriList = new List<DeepLinkUri> { mainUri }
					};
					schemes.RemoveAt(0);
					for (int i = 0; i < schemes.Count; i++)
					{
						if (schemes[i].PathPrefix == mainUri.PathPrefix && schemes[i].Host == mainUri.Host)
						{
							deepIntent.UriList.Add(schemes[i]);
							schemes.RemoveAt(i);
							// RemoveAt shifted the next item into index i, so step back to test
							// it.
							i--;
						}
					}
					yield return deepIntent;
				}
			}
		}
	}
}
