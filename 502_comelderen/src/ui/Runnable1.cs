/*
 * Runnable that moves focus to a workpanel's first control.
 */
namespace com.elderen.ui {
	public class Runnable1 : Runnable
	{
		GXWorkpanel parent;

		public Runnable1(GXWorkpanel p)
		{
			parent = p;
		}

		public override void run()
		{
			parent.setFocusFirst();
		}
	}
}
