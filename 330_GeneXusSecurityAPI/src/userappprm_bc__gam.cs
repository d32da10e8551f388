/*
 * Serves as a data store helper for the store named "GAM" that defines no cursors: getCursors
 * returns an empty array, getResults reads nothing, and parameter setting is passed to the base
 * helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class @userappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		public ICursor [ ] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[] {
			};
			return cursors ;
		}

		private void cursorDefinitions()
		{
			// The static def array is built on the first call and shared by every instance after
			// that.
			if (def == null)
				def = new CursorDef[] {
			};
		}

		public  void getResults( int cursor ,IFieldGetter rslt,Object[] buf)
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
		{
			base.setParameters( cursor , rslt , parms );
		}

		static CursorDef[] def;
	} ;
}
