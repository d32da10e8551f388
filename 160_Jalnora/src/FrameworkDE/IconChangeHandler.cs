using System.Drawing;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Raised when a tool window's icon changes; oldIcon is the icon it had.
	/// </summary>
	public delegate void IconChangeHandler(object sender, Icon oldIcon);
}
