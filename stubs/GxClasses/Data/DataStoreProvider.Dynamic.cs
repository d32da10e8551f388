// Stand-in for GeneXus.Data.NTier.DataStoreProvider of GxClasses.dll (more of it, for the business
// application's programs, issue 20): the constraints of a dynamic cursor that a program gives before
// it runs it (dynParam), which the helper's getDynamicStatement builds the statement from.
using System;
using System.Collections.Generic;

namespace GeneXus.Data.NTier
{
	public partial interface IDataStoreProvider
	{
		void dynParam(int cursor, Object[] dynConstraints);
	}

	public partial class DataStoreProvider
	{
		private readonly Dictionary<int, Object[]> dynamicConstraints = new Dictionary<int, Object[]>();

		/// <summary>
		/// Sets the constraints of a dynamic cursor for its next runs: { the values its conditions
		/// test, their types }; the helper's getDynamicStatement is given the values.
		/// </summary>
		public void dynParam(int cursor, Object[] dynConstraints)
		{
			dynamicConstraints[cursor] = dynConstraints != null && dynConstraints.Length > 0 && dynConstraints[0] is Object[] values
				? values : dynConstraints;
		}

		private Object[] DynamicConstraints(int cursor)
		{
			return dynamicConstraints.TryGetValue(cursor, out Object[] values) ? values : null;
		}
	}
}
