using System.Reflection;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Globalization;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.FullTextSearch
{
	public static class Images
	{

		private static CachingResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		[System.ComponentModel.EditorBrowsableAttribute(
		System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((resourceMan == null))
					resourceMan = new CachingResourceManager("Jalnora.Packages.FullTextSearch.Images", typeof(Images).Assembly);
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(
		System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static System.Drawing.Icon FindToolWindows
		{
			get
			{
				return ((System.Drawing.Icon)(ResourceManager.GetObject("FindToolWindows", resourceCulture)));
			}
		}

		public static System.Drawing.Icon IndexerMonitor
		{
			get
			{
				return ((System.Drawing.Icon)(ResourceManager.GetObject("IndexerMonitor", resourceCulture)));
			}
		}

		public static System.Drawing.Icon KBVersionBranch
		{
			get
			{
				return ((System.Drawing.Icon)(ResourceManager.GetObject("KBVersionBranch", resourceCulture)));
			}
		}

		public static System.Drawing.Icon KBVersionLabel
		{
			get
			{
				return ((System.Drawing.Icon)(ResourceManager.GetObject("KBVersionLabel", resourceCulture)));
			}
		}

		public static System.Drawing.Icon KBVersionRoot
		{
			get
			{
				return ((System.Drawing.Icon)(ResourceManager.GetObject("KBVersionRoot", resourceCulture)));
			}
		}

		public static System.Drawing.Bitmap pause
		{
			get
			{
				object obj = ResourceManager.GetObject("pause", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
