namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// Current stands for the running framework rather than a fixed version.
	/// </summary>
	public enum FrameworkVersion
	{
		V11,
		V20,
		V30,
		V35,
		V40,
		Current,
		/// <summary>The runtime version of framework 4.0 (v4.0.30319).</summary>
		Version4030319 = V40
	}
}
