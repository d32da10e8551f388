namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Raised when a tool window's name changes; oldName is the name it had.
	/// </summary>
	public delegate void ToolNameChangeHandler(object sender, string oldName);
}
