/*
 * Lists the kinds of repaint that ISubfile.paint takes as its argument.
 */
using System.Windows.Forms;

namespace com.elderen.uifactory
{
	public enum ISubfilePaintType
	{
    ADDED_NEWLINE,
		CURRENT_POSITION_CHANGED,
		COMPLETE_PAINT,
		COLUMNS_PAINT
	}
}
