/*
 * Gives access to the embedded Loader bitmap through a resource manager that is created on first
 * use and then reused, reading resources under the culture held in Culture.
 */
namespace Elderen.Win.Properties
{
	using Jalnora.Common.Localization;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Resources;

	public static class Resources
	{
		private static CachingResourceManager cachingResourceManager;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (Resources.cachingResourceManager == null)
				{
					Resources.cachingResourceManager = new CachingResourceManager("Genexus.Win.Properties.Resources", typeof(Resources).Assembly);
				}
				return Resources.cachingResourceManager;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		public static Bitmap Loader
		{
			get
			{
				// While Culture is null, the lookup uses the current UI culture, and the cast
				// assumes the stored object is a Bitmap.
				return (Bitmap)Resources.ResourceManager.GetObject("Loader", Resources.resourceCulture);
			}
		}
	}
}
