namespace Jalnora.FrameworkDE.WebUtils
{
	/// <summary>
	/// Raised when the embedded browser fails to load a page.
	/// </summary>
	public delegate void NavigateErrorEventHandler(object sender, NavigateErrorEventArgs e);
}
