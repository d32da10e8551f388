namespace Jalnora.FrameworkDE.WebUtils
{
	/// <summary>
	/// Raised when the embedded browser is about to open a new window.
	/// </summary>
	public delegate void NewWindowEventHandler(object sender, NewWindowEventArgs e);
}
