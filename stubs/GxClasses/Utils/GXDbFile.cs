// Stand-in for GeneXus.Utils.GXDbFile of GxClasses.dll, the runtime library of the generated
// programs: the files (images) that the programs keep and show by address.
namespace GeneXus.Utils
{
	public static class GXDbFile
	{
		/// <summary>
		/// The address of a file: a file of the application's folder from that folder, with
		/// forward slashes; an address as it is.
		/// </summary>
		public static string PathToUrl(string path)
		{
			return PathUtil.RelativePath(path);
		}

		public static string PathToUrl(string path, GeneXus.Application.IGxContext context)
		{
			return PathToUrl(path);
		}
	}
}
