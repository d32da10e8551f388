namespace Jalnora.Common.Helpers.FileSystem
{
	/// <summary>
	/// File name patterns for the filters of file dialogs.
	/// </summary>
	public static class GxFilter
	{
		/// <summary>Matches every file.</summary>
		public const string AllFiles = "*.*";
	}
}
