namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Called when key state changes and a new license key is required.
	/// </summary>
	/// <returns>New license key to set.</returns>
	public delegate string LicenseKeyCallback();
}
