namespace Jalnora.FrameworkDE.WebUtils
{
	/// <summary>
	/// Raised when the embedded browser reports download progress.
	/// </summary>
	public delegate void ProgressChangeEventHandler(object sender, ProgressChangeEventArgs e);
}
