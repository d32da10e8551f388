// Stand-in for GeneXus.Data.NTier.ADO.ForEachCursor of GxClasses.dll (more of it, for the business
// application's helpers, issue 20): decimals, and whether the column read last was the database's
// null (wasNull() without a column, as those helpers ask it right after each read).
using System;

namespace GeneXus.Data.NTier
{
	public partial interface IFieldGetter
	{
		decimal getDecimal(int id);
		/// <summary>Whether the column read last was the database's null.</summary>
		bool wasNull();
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public partial class ForEachCursor
	{
		private int lastColumn;

		private Object Column(int id)
		{
			lastColumn = id;
			return row[id - 1];
		}

		public decimal getDecimal(int id)
		{
			return Column(id) is DBNull ? 0m : Convert.ToDecimal(Column(id));
		}

		public bool wasNull()
		{
			return lastColumn > 0 && row[lastColumn - 1] is DBNull;
		}
	}
}
