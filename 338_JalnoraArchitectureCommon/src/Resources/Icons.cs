namespace Jalnora.Architecture.Common.Resources
{
	/// <summary>
	/// The resource class that the descriptors' icon strings ("Jalnora.Architecture.Common.Resources.Icons, Name")
	/// name; its images are not part of the source tree.
	/// </summary>
	public static class Icons
	{
	}
}
