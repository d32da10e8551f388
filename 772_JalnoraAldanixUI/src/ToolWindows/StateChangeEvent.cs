namespace Jalnora.Aldanix.UI.ToolWindows
{
	/// <summary>
	/// BusinessProcessesSelector's StateChanged: busy while its reference search runs.
	/// </summary>
	public delegate void StateChangeEvent(StateChangeEventArgs args);
}
