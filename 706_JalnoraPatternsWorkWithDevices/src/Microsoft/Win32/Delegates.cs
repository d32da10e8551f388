namespace Microsoft.Win32
{
	/// <summary>
	/// Represents the methods that will handle mouse hook events.
	/// </summary>
	public delegate void MouseHookEventHandler(object sender, MouseHookEventArgs e);
}
