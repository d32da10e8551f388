/*
 * Exposes an embedded Icon through a lazily created CachingResourceManager bound to this
 * assembly's Images resources, and reads it with the Culture override, which stays null until it
 * is assigned.
 */
using Jalnora.Common.Localization;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Jalnora.Layers.Framework.Resources
{
	public static class Images
	{
		private static CachingResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					// Built on first access and reused for every later lookup.
					resourceMan = new CachingResourceManager("Jalnora.Layers.Framework.Resources.Images", typeof(Images).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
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

		public static Icon DefaultCategory
		{
			get
			{
				// A null lookup result passes through the cast, but any object that is not an Icon
				// throws InvalidCastException.
				return (Icon)ResourceManager.GetObject("DefaultCategory", resourceCulture);
			}
		}
	}
}
