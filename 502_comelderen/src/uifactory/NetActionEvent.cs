/*
 * Wraps the object that raised an action so that listeners can retrieve it through getSource; only
 * the source is stored by either constructor.
 */
using System;
using com.elderen.uifactory;


namespace com.elderen.uifactory
{

	/// <summary>
	/// IActionEvent implementation
	/// </summary>
	public class NetActionEvent: IActionEvent {
		
		private object source;
		
		public NetActionEvent( object source, int type, String name) {
			this.source = source;
		}
		
		public NetActionEvent( object source, EventArgs e) {
			this.source = source;
		}
		
		public object getSource() {
			return source;
		}
	}
}
