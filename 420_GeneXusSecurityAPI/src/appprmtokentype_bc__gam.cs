/*
 * Data store helper for the "GAM" data store that declares no cursors, so getCursors yields an
 * empty array, getResults reads nothing, and parameter setting goes to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.RDBMS;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GAM;
namespace GeneXus.Security.API
{
	public class appprmtokentype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// Shared by all instances and built once on first use by cursorDefinitions.
      /// </summary>
      static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returned empty whatever def holds.
         ICursor[] cursors = new ICursor[0];

         return( cursors ) ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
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

		/// <summary>
		/// Explicit interface implementation that only forwards to the base helper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}
   }
}
