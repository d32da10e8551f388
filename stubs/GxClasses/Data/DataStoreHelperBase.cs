// Stand-in for GeneXus.Data.NTier.DataStoreHelperBase of GxClasses.dll, the runtime library of
// the generated programs: the base of the generated "*__default" helpers. A helper that
// defines no cursors of its own has none; asking it for a cursor's row or parameters names a
// cursor that isn't there.
using System;

namespace GeneXus.Data.NTier
{
	public abstract class DataStoreHelperBase : IDataStoreHelper
	{
		public virtual ICursor[] getCursors()
		{
			return new ICursor[0];
		}

		public virtual void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			throw new ArgumentOutOfRangeException(nameof(cursor), cursor, GetType().Name + " defines no cursor " + cursor + ".");
		}

		/// <summary>The name of the data store the helper's cursors run on (issue 19: the workflow's helpers name theirs from a setting).</summary>
		public virtual string getDataStoreName()
		{
			return "Default";
		}

		/// <summary>
		/// The statement a dynamic cursor (its definition's text is a placeholder) runs, built from
		/// the constraints its program gave: { statement, short[] one a parameter, 1 for each left out }.
		/// A helper that builds none answers null (issue 19).
		/// </summary>
		public virtual Object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, Object[] dynConstraints)
		{
			return null;
		}

		/// <summary>Reads the values of a failed statement's row; a helper that reads none leaves the buffers (issue 19).</summary>
		public virtual void getErrorResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		/// <summary>Adds a condition to a dynamic statement's WHERE clause (issue 19: the workflow's helpers build theirs so).</summary>
		protected void AddWhere(System.Text.StringBuilder whereString, string condition)
		{
			whereString.Append(whereString.Length == 0 ? " WHERE " : " and ").Append(condition);
		}

		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			throw new ArgumentOutOfRangeException(nameof(cursor), cursor, GetType().Name + " defines no cursor " + cursor + ".");
		}
	}
}
