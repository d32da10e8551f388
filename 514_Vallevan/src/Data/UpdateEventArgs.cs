/*
 * Event data for a row update; the row and statement type pass to VallevanDataEventArgs.
 */
using System.Data;

namespace Vallevan.Data
{
	public class UpdateEventArgs : VallevanDataEventArgs
	{
		public UpdateEventArgs(System.Data.DataRow row, System.Data.StatementType statementType) : base(row, statementType)
		{
		}
	}
}
