// Stand-in for GeneXus.Data.NTier.IDataStoreHelper of GxClasses.dll, the runtime library of
// the generated programs: what a generated "*__default" helper gives its data store provider —
// its cursors, and how to read a cursor's row and set a cursor's parameters.
using System;

namespace GeneXus.Data.NTier
{
	public interface IDataStoreHelper
	{
		ICursor[] getCursors();

		void getResults(int cursor, IFieldGetter rslt, Object[] buf);

		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
	}
}
