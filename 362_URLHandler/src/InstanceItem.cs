/*
 * Wraps an executable path for grid binding, exposing the path and its associated icon.
 */
using System.Drawing;

class InstanceItem
{
	private string m_Path;

	/// <summary>
	/// Extracts a fresh icon bitmap from the file on every read.
	/// </summary>
	public Bitmap Icon { get { return System.Drawing.Icon.ExtractAssociatedIcon(this.Path).ToBitmap(); } }

	public string Path { get { return this.m_Path; } }

	public InstanceItem(string Path)
	{
		this.m_Path = Path;
	}

	public const string PATH_KEY = "Path";
}
