/*
 * Data-store helper for the store named "GAM" that defines no cursors: getCursors yields an empty
 * array, getResults reads nothing, and parameter setting passes to the base class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class usermemrole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
       /// <summary>
       /// Shared by all instances and filled on first use by cursorDefinitions.
       /// </summary>
       static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {  } ;
		}

		private void cursorDefinitions( )
		{
			// The null check builds the empty definition array once and reuses it afterwards.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int stmt ,
                                 GeneXus.Data.NTier.IFieldSetter val ,
                                 Object[] buf )
      {
         // Explicit interface implementation that hands all parameter binding to the base helper.
         base.setParameters(stmt, val, buf);
      }

   }

}
