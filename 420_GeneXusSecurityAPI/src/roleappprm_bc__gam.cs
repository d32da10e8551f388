/*
 * Supplies the data-store helper for the store named GAM with no cursors: getCursors returns an
 * empty array, getResults reads nothing, and parameter setting is passed to the inherited helper.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class roleappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new empty array is returned on each call, so no cursor index is valid for this
			// store.
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The static definition array is shared across instances and only created on the first
			// call.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                IFieldSetter rslt ,
                                                                Object[] parms )
		{
			// Explicit interface members can't be called by simple name, so this goes to an
			// inherited setParameters and does not recurse.
			setParameters( cursor, rslt ,parms );
		}

	}

}
