using System.Linq;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class TableItem : Item
	{
		#region Enums
		#endregion

		#region Properties

		#region Visible properties
		#endregion

		#region Non visible properties

		/// <summary>
		/// A table can hold child items, and its width and height attributes are never written.
		/// </summary>
		public override bool AllowsSubItems { get { return true; } }
		// UITableView objects have a default STATIC size, which can't be configured from Xcode (in .watchOS it also has a default FIXED size, even though in other kinds of storyboards it doesn't).
		public override string WidthString { get { return null; } }
		public override string HeightString { get { return null; } }
		#endregion
		#endregion

		#region Constructors
		public TableItem()
			: base()
		{
		}
		#endregion

		#region Methods
		#endregion
	}
}
