namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// The texts of the common layer package.
	/// </summary>
	internal static class CommonLayerStrings
	{
		internal static string PackageName
		{
			get { return "Common"; }
		}
	}
}
