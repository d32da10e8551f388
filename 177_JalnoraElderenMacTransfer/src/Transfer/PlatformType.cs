namespace Jalnora.Elderen.MacTransfer.Transfer
{
	/// <summary>
	/// The Apple platform a build targets (the "pt" option of the Mac transfer's command lines).
	/// Written from its callers; iOS is the default an omitted option falls back to.
	/// </summary>
	public enum PlatformType
	{
		iOS,
		tvOS,
		watchOS
	}
}
