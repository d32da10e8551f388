/*
 * Maps ADO.NET row states and three-letter action codes onto StatementType, with Display as an
 * alias for Select.
 */
using System.Data;

namespace Vallevan.Utils
{
	public class Mode
	{
		public const StatementType Insert = StatementType.Insert;
		public const StatementType Update = StatementType.Update;
		public const StatementType Delete = StatementType.Delete;
		public const StatementType Display = StatementType.Select;

		public static StatementType FromRowState(DataRowState state)
		{
			switch (state)
			{
				case DataRowState.Added: return StatementType.Insert;
				case DataRowState.Modified: return StatementType.Update;
				case DataRowState.Deleted: return StatementType.Delete;
				// Unchanged and Detached rows, and any other state, map to Select.
				default: return StatementType.Select;
			}
		}

		public static StatementType FromString(string s)
		{
			switch (s)
			{
				case "INS": return StatementType.Insert;
				case "UPD": return StatementType.Update;
				case "DLT": return StatementType.Delete;
				case "DSP": return StatementType.Select;
				// Matching is exact and case-sensitive, so "ins" or an unknown code falls back to
				// Select.
				default: return StatementType.Select;
			}
		}
	}
}
