/*
 * Item listener that asks its subfile to refresh while variables change, once for each item state
 * change.
 */
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class ItemListener1: IItemListener
	{
		private GXSubfile subfile;

		public ItemListener1(GXSubfile parent)
		{
			subfile = parent;
		}

		public void  itemStateChanged(IItemEvent e)
		{
			subfile.refreshWhileVariablesChange();
		}
	}
}
