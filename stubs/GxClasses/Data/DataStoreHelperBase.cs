// Stand-in for GeneXus.Data.NTier.DataStoreHelperBase of GxClasses.dll, the runtime library of
// the generated programs: the base of the generated "*__default" helpers. A helper that
// defines no cursors of its own has none; asking it for a cursor's row or parameters names a
// cursor that isn't there.
using System;

namespace GeneXus.Data.NTier
{
	public abstract partial class DataStoreHelperBase : IDataStoreHelper
	{
		public virtual ICursor[] getCursors()
		{
			return new ICursor[0];
		}

		public virtual void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			throw new ArgumentOutOfRangeException(nameof(cursor), cursor, GetType().Name + " defines no cursor " + cursor + ".");
		}



		/// <summary>Reads the values of a failed statement's row; a helper that reads none leaves the buffers (issue 19).</summary>
		public virtual void getErrorResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}


		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			if (SetParDefParameters(stmt, parms))
				return;
			throw new ArgumentOutOfRangeException(nameof(cursor), cursor, GetType().Name + " defines no cursor " + cursor + ".");
		}
	}
}
