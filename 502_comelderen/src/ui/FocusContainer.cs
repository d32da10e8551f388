/*
 * Keeps two independent focus flags, one for a subfile and one for a component, and reports focus
 * when either is set.
 */
namespace com.elderen.ui
{
	public  class FocusContainer
	{
		private bool focusInSubfile;
		private bool focusInComponent;

		public  bool hasFocus()
		{
			return focusInSubfile || focusInComponent;
		}
		
		public  void  setSubfileFocus(bool value)
		{
			focusInSubfile = value;
		}
		
		public  void  setComponentFocus(bool value)
		{
			focusInComponent = value;
		}
	}
}
