using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A control that has forms of its own open (in-place editors, pop-ups), which the main window takes
	/// into account along with it.
	/// </summary>
	public interface IFormContainer
	{
		IEnumerable<Form> Forms { get; }
	}
}
