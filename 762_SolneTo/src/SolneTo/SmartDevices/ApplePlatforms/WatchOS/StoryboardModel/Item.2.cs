// Written from its callers (the parameterless constructors of ButtonItem, GroupItem, ImageItem, LabelItem,
// SwitchItem, TableItem, TableRowItem, which XmlSerializer and the storyboard builders use): the
// constructor of Item that they chain to and no file held.
using System.Runtime.CompilerServices;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract partial class Item
	{
		/// <summary>
		/// An item under a new identifier (reading a storyboard replaces it from the id attribute).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Item()
			: this(ObjectId.NewObjectId())
		{
		}
	}
}
