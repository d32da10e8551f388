/*
 * Serves as the helper for the "GAM" data store without any cursors: the cursor definitions stay
 * an empty static array and reading results does nothing.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class appenvironment_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public appenvironment_bc__gam( )
      {
      }

      public override string getDataStoreName( )
      {
        return "GAM";
      }

      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The one slot is never filled, so index 0 holds null.
         ICursor[] res = new ICursor[1];
                          return res;
      }

    private void cursorDefinitions( )
    {
       // Static, so the empty definitions are built once and shared by every instance.
       if ( def == null )
       {
          def = new CursorDef[0] ;
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            object[] buf )
    {
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter rslt ,
                                         object[] parms )
    {
       base.setParameters(cursor, rslt, parms);
    }
  }

}
