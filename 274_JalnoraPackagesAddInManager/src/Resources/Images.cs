/*
 * Provides the Add-in Manager icon from the embedded Images resources, using a lazily created
 * caching resource manager and an optional culture override.
 */
using System.Drawing;

using Jalnora.Common.Localization;

namespace Jalnora.Packages.AddInManager.Resources
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	public static class Images
	{
		private static CachingResourceManager resourceMan;		
		private static System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// Built on first access from the resource base name and this assembly, then reused
				// for every lookup.
				if (object.ReferenceEquals(resourceMan, null)) 
				{
					CachingResourceManager temp = new CachingResourceManager("Jalnora.Packages.AddInManager.Resources.Images", typeof(Images).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
				
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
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
		
		/// <summary>
		///	Gets an Icon for the Add-in Manager
		/// </summary>
		public static Icon AddinsManager
		{
			get
			{	
				// Looks up the object named AddinsManager with the Culture override; the cast
				// throws InvalidCastException if the stored object is not an Icon.
				return ((Icon) (ResourceManager.GetObject("AddinsManager", resourceCulture)));
			}
		}
	}
}
