namespace Jalnora.FrameworkDE.WebUtils
{
	/// <summary>
	/// Raised when the browser's status text changes.
	/// </summary>
	public delegate void TextEventHandler(object sender, TextEventArgs e);
}
