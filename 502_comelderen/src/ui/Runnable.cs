using System;

namespace com.elderen.ui
{
	/// <summary>
	/// Summary description for Runnable.
	/// </summary>
	public abstract class Runnable
	{
		public abstract void run();
		public void	runEvent(System.Object sender, EventArgs e)
		{
			run();
		}
	}
}
