using System.Drawing;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Resources
{
	/// <summary>
	/// The ribbon's images. Their picture files are not in the tree, so each is an empty 32x32
	/// bitmap.
	/// </summary>
	internal static class Images
	{
		public static Bitmap RibbonViewQueries { get { return new Bitmap(32, 32); } }
		public static Bitmap RibbonRefresh { get { return new Bitmap(32, 32); } }
		public static Bitmap RibbonSettings { get { return new Bitmap(32, 32); } }
		public static Bitmap RibbonSignIn { get { return new Bitmap(32, 32); } }
		public static Bitmap RibbonSignOut { get { return new Bitmap(32, 32); } }
		public static Bitmap GXquery_32x32 { get { return new Bitmap(32, 32); } }
	}
}
