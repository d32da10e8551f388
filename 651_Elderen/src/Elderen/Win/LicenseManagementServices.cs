namespace Elderen.Win
{
	/// <summary>
	/// Stands in for the licence-management service. The service is not part of this build: its
	/// path is only the root name of the requests Authorize builds, and no service answers them,
	/// so the wizard's online and file steps end in Failed or in an invalid-response message.
	/// </summary>
	internal static class LicenseManagementServices
	{
		internal const string LicensingServicePath = "LicenseManagement";
	}
}
