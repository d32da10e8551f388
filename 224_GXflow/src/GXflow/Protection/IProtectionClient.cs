/*
 * Contract for license operations keyed by product id and, except getLicenses, product version:
 * reading licenses, site code and key, installing and uninstalling licenses, and managing
 * nominated users one at a time or in bulk.
 */
using System;
using System.Collections.Generic;

namespace GXflow.Protection
{
	public interface IProtectionClient
	{
		/// <summary>
		/// This is an ordinary member, not IDisposable, so a using block will not call it.
		/// </summary>
		void dispose();
		IEnumerable<LicenseInfo> getLicenses(int productId);
		String getSiteCode(int productId, int productVersion);
		String getSiteKey(int productId, int productVersion);
		void installLicense(int productId, int productVersion, String siteKey);
		String uninstallLicense(int productId, int productVersion, int copies);
		IEnumerable<String> getNominatedUsers(int productId, int productVersion);
		bool isNominatedUser(int productId, int productVersion, String userId);
		void nominateUser(int productId, int productVersion, String userId);
		void unNominateUser(int productId, int productVersion, String userId);
		void nominateUsers(int productId, int productVersion, String[] users);
	}
}
