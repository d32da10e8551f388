/*
 * Event data for an updated row; it adds nothing to VallevanDataEventArgs.
 */
using System.Data;

namespace Vallevan.Data
{
	public class UpdatedEventArgs : VallevanDataEventArgs
	{
		public UpdatedEventArgs(System.Data.DataRow row, System.Data.StatementType statementType) : base( row, statementType )
		{
		}
	}
}
