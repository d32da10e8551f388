/*
 * Declares a contract to move to a position given an integer id, and to set a selection from a
 * string.
 */
namespace Jalnora.Core.UI.Controls.Monaco
{
	public interface IGoToPosition
	{
		void go(int id);
		void SetSelection(string selection);
	}
}
