using System;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	/// <summary>
	/// pwfsetprocessactiveinstances' cursors, written for this build from its caller (no part holds them):
	/// 0 the first active instance (WFInsPrcOSta 1) of the process, 1 the process's flag updated. They are
	/// the statements of its later form, pwfsetprocessactiveinstancesstate__default (454, 455), handed on;
	/// this version passes the flag as a bool without a null indicator, so its parameters are set here.
	/// </summary>
	public class pwfsetprocessactiveinstances__default : DataStoreHelperBase, IDataStoreHelper
	{
		private readonly pwfsetprocessactiveinstancesstate__default statements = new pwfsetprocessactiveinstancesstate__default();

		public ICursor[] getCursors( )
		{
			return statements.getCursors();
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			statements.getResults(cursor, rslt, buf);
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// The procedure passes its flag as a bool; the column is NUMERIC(1).
					stmt.SetParameter(1, ((bool)parms[0]) ? (short)1 : (short)0);
					stmt.SetParameter(2, parms[1]);
					return;
			}
			base.setParameters(cursor, stmt, parms);
		}

		public override string getDataStoreName( )
		{
			return statements.getDataStoreName();
		}
	}
}
