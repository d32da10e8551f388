/*
 * Exposes one row and column of a subfile as a focusable control. Requesting focus passes the
 * stored coordinates to the subfile's setFocus, and every other member either does nothing or
 * gives a fixed answer.
 */
namespace com.elderen.ui
{
	public  class GXSubfileCell : IFocusableControl
	{
		private GXSubfileBase subfile;
		private int row;
		private int col;
		
		public GXSubfileCell(GXSubfileBase subfile, int row, int col)
		{
			
			this.subfile = subfile;
			this.row = row;
			this.col = col;
		}
		
		//################ ALL THE FOLLOWING METHODS ARE USED IN IFOCUSABLECONTROL ###############

		public  void  requestFocus()
		{
			subfile.setFocus(row, col);
		}
		
		public  void  setFocusTraversable(bool value)
		{
		}
		
		public  void  setEnabled(bool value)
		{
		}
		
		public  object getUIPeer()
		{
			return null;
		}
		
		public  void  addMouseListener(IMouseListener ml)
		{
		}
		
		public   bool isFocusTraversable()
		{
			return true;
		}
		
		public  bool isEnabled()
		{
			return true;
		}
		
		public  bool isVisible()
		{
			return true;
		}

		public  bool isEventSource(object source)
		{
			// Accepts any object, so every event counts as coming from this cell.
			return true;
		}
	}
}
