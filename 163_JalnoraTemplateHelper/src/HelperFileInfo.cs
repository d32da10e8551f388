using System.IO;
namespace Jalnora.Template.Helper
{
	/// <summary>
	/// Miscellaneous information.
	/// </summary>
	public class HelperFileInfo
	{
		/// <summary>
		/// Gets the directory of the helper assembly.
		/// </summary>
		public string GetHelperDirectory()
		{
			// The trailing backslash lets callers append a file name directly; Assembly.Location
			// is empty for an assembly loaded from bytes.
			return Path.GetDirectoryName(this.GetType().Assembly.Location) + "\\";
		}
	}
}
