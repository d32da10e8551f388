/*
 * String names of the attributes for each dashboard pattern element type, nested by element. The
 * values are matched as exact strings against attribute names, as in the ApplicationBarsClass
 * check in DashboardReferenceHelper. A wrong case or spelling therefore silently breaks the match.
 * Notifications and Items declare no attributes.
 */
namespace Jalnora.Patterns.Dashboard
{
	public static class InstanceAttributes
	{
		/// <summary>
		/// The casing is mixed here: Title through ImagePosition are capitalized, while the
		/// application bar and ads names start lowercase. Both are kept exactly as stored.
		/// </summary>
		public static class Dashboard
		{
			 public const string Title = "Title";
			 public const string Background = "Background";
			 public const string BackgroundReference = "BackgroundReference";
			 public const string Header = "Header";
			 public const string HeaderReference = "HeaderReference";
			 public const string Class = "Class";
			 public const string ClassReference = "ClassReference";
			 public const string Control = "Control";
			 public const string TabsBehavior = "TabsBehavior";
			 public const string ImagePosition= "ImagePosition";
			 public const string ShowApplicationBars= "showApplicationBars";
			 /// <summary>
			 /// DashboardReferenceHelper maps this attribute to the ApplicationBars base class
			 /// instead of Menu.
			 /// </summary>
			 public const string ApplicationBarsClass= "applicationBarsClass";
			 public const string ApplicationBarsClassReference= "applicationBarsClassReference";
			 public const string ShowAds= "showAds";
			 public const string AdsPosition= "adsPosition";
		}
		public static class Notifications
		{
		}
		public static class Items
		{
		}
		public static class BaseItem
		{
			 public const string Name = "Name";
			 public const string Description = "Description";
			 public const string Image = "Image";
			 public const string ImageReference = "ImageReference";
			 public const string UnselectedImage = "UnselectedImage";
			 public const string UnselectedImageReference = "UnselectedImageReference";
			 public const string Class = "Class";
			 public const string ClassReference = "ClassReference";
		}
		/// <summary>
		/// The attribute names are the same as in BaseItem; the copy lets code name them through
		/// the element type.
		/// </summary>
		public static class Action
		{
			 public const string Name = "Name";
			 public const string Description = "Description";
			 public const string Image = "Image";
			 public const string ImageReference = "ImageReference";
			 public const string UnselectedImage = "UnselectedImage";
			 public const string UnselectedImageReference = "UnselectedImageReference";
			 public const string Class = "Class";
			 public const string ClassReference = "ClassReference";
		}
		public static class Link
		{
			 public const string Name = "Name";
			 public const string Description = "Description";
			 public const string Image = "Image";
			 public const string ImageReference = "ImageReference";
			 public const string UnselectedImage = "UnselectedImage";
			 public const string UnselectedImageReference = "UnselectedImageReference";
			 public const string Class = "Class";
			 public const string ClassReference = "ClassReference";
			 /// <summary>
			 /// Its value "Link" is the same as InstanceElements.Link, but here it names an
			 /// attribute, not an element type.
			 /// </summary>
			 public const string _Link = "Link";
		}
	}
}
