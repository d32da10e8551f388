using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// Shows a message box or dialog owned by the given window.
	/// </summary>
	public delegate DialogResult ShowHandler(IWin32Window owner);
}
