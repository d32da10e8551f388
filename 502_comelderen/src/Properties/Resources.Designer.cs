using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Properties
{
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager manager = new ResourceManager("Properties.Resources", typeof(Resources).Assembly);
					resourceMan = manager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		private static Bitmap GetBitmap(string name)
		{
			object obj = ResourceManager.GetObject(name, resourceCulture);
			return (Bitmap)obj;
		}

		internal static Bitmap all_left { get { return GetBitmap("all_left"); } }
		internal static Bitmap all_right { get { return GetBitmap("all_right"); } }
		internal static Bitmap copy { get { return GetBitmap("copy"); } }
		internal static Bitmap cut { get { return GetBitmap("cut"); } }
		internal static Bitmap err_as { get { return GetBitmap("err_as"); } }
		internal static Bitmap error { get { return GetBitmap("error"); } }
		internal static Bitmap first1 { get { return GetBitmap("first1"); } }
		internal static Bitmap first2 { get { return GetBitmap("first2"); } }
		internal static Bitmap gxconfirm_add { get { return GetBitmap("gxconfirm_add"); } }
		internal static Bitmap gxconfirm_cnf { get { return GetBitmap("gxconfirm_cnf"); } }
		internal static Bitmap gxconfirm_dlt { get { return GetBitmap("gxconfirm_dlt"); } }
		internal static Bitmap gxconfirm_upd { get { return GetBitmap("gxconfirm_upd"); } }

		internal static Icon gxjavaicon
		{
			get
			{
				object obj = ResourceManager.GetObject("gxjavaicon", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap gxjavaicon1 { get { return GetBitmap("gxjavaicon1"); } }
		internal static Bitmap help { get { return GetBitmap("help"); } }
		internal static Bitmap last1 { get { return GetBitmap("last1"); } }
		internal static Bitmap last2 { get { return GetBitmap("last2"); } }
		internal static Bitmap left { get { return GetBitmap("left"); } }
		internal static Bitmap logochico1 { get { return GetBitmap("logochico1"); } }
		internal static Bitmap next1 { get { return GetBitmap("next1"); } }
		internal static Bitmap next2 { get { return GetBitmap("next2"); } }
		internal static Bitmap open { get { return GetBitmap("open"); } }
		internal static Bitmap paint { get { return GetBitmap("paint"); } }
		internal static Bitmap paste { get { return GetBitmap("paste"); } }
		internal static Bitmap prev1 { get { return GetBitmap("prev1"); } }
		internal static Bitmap prev2 { get { return GetBitmap("prev2"); } }
		internal static Bitmap right { get { return GetBitmap("right"); } }
	}
}
