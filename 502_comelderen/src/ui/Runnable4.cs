/*
 * Runnable that asks a workpanel to refresh itself through doRefresh.
 */
namespace com.elderen.ui {
	public class Runnable4 : Runnable
	{
		GXWorkpanel parent;
		
		public Runnable4(GXWorkpanel p)
		{
			parent = p;
		}
		
		public override void run()
		{
			parent.doRefresh();
		}
	}
}
