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
		Current
	}
}
