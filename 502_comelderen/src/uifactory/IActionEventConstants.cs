namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for IActionEvent.
	/// </summary>
	/// 
	public class IActionEventConstants 
	{
		/// <summary>
		/// Event id passed with action events.
		/// </summary>
		public static int ACTION_PERFORMED = 1001;
	}
}
