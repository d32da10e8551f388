// Stand-in for the KBContext of gxio (native store over the c-tree ISAM engine): selects the open
// store that the following NativeCalls work on.
namespace CTreeStructures
{
	public static class KBContext
	{
		/// <summary>Makes the store opened at this location the current one.</summary>
		public static void SetCurrentKB(string location)
		{
			NativeCalls.SetCurrent(location);
		}
	}
}
