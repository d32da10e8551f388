namespace Jalnora.Architecture.Common.Services.KMW
{
	/// <summary>
	/// Where the items of an import come from.
	/// </summary>
	public class KMSourceInfo
	{
	}
}
