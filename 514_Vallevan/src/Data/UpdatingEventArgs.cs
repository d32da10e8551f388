/*
 * Event data for a row being updated; it adds nothing to VallevanDataEventArgs.
 */
using System.Data;

namespace Vallevan.Data
{
	public class UpdatingEventArgs : VallevanDataEventArgs
	{
		public UpdatingEventArgs(System.Data.DataRow row, System.Data.StatementType statementType) : base( row, statementType )
		{
		}
	}
}
