/*
 * Data-store helper for the store named "GAM" that defines no cursors, so getCursors yields an
 * empty array, getResults reads nothing, and parameter binding goes to the base class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
using System;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class application_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public application_bc__gam ()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[0] ;
			return cursors ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the empty definition array is built once and shared by every
			// instance.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		/// <summary>
		/// Explicit interface member, reachable only through an IDataStoreHelper reference.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}
