/*
 * Supplies a data store helper named "GAM" that defines no cursors, returns an empty cursor list,
 * reads no results and passes parameter setting to its base class.
 */
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	/// <summary>
	/// DataStore Helper class
	/// </summary>
	public class repository_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and created once, on the first getCursors call, as an empty
		/// array.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[0] ;
			}
		}

		/// <summary>
		/// The body is empty, so buf is left unchanged for any cursor index.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{

		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter rslt ,
                                            Object[] parms )
		{
			// The explicit interface implementation passes parameter setting to the base class.
			base.setParameters( cursor, rslt, parms);
		}
	}
}
