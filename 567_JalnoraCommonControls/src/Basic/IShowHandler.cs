using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// Shows a message box or dialog through a handler that may pick its owner window.
	/// </summary>
	public interface IShowHandler
	{
		DialogResult Show(ShowHandler showHandler);
	}
}
