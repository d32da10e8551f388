/*
 * Deletes rows from gam.[LoginTmp] whose LoginTmpDateTime is earlier than a supplied cutoff.
 * getCursors lazily builds the shared static definition and wraps it in an UpdateCursor,
 * setParameters binds the cutoff, and getDataStoreName directs it to the "GAM" store.
 */
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace Jalnora.Security.API
{
  public  class gamlogindemon__default: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
     /// <summary>
     /// Shared by all instances and filled only once, on the first getCursors call.
     /// </summary>
     static GeneXus.Data.NTier.ADO.CursorDef[] def;
     public  GeneXus.Data.NTier.ICursor[] getCursors( )
     {
        cursorDefinitions();
        return new GeneXus.Data.NTier.ADO.Cursor[] {
         new UpdateCursor(def[0])
        };
     }

     private  void cursorDefinitions( )
     {
        // Later calls skip this block and reuse the existing array.
        if ( def == null )
        {
           Object[] prmP00HW2;
           prmP00HW2 = new Object[] {
           new object[] {"@AV8Now",SqlDbType.DateTime,8,5}
           };
           def= new GeneXus.Data.NTier.ADO.CursorDef[] {
               new GeneXus.Data.NTier.ADO.CursorDef("P00HW2", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpDateTime] < @AV8Now", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HW2)
            };
        }
     }

     public  void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
     {
     }

      public  void setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
      {
         switch ( cursor )
         {

               case 0 :
               // parms[0] must be a DateTime, or the cast throws; position 1 feeds @AV8Now, and
               // other cursor numbers bind nothing.
               stmt.SetParameterDatetime(1, (DateTime)parms[0]);
               return;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

      public gamlogindemon__default(  )
      {
      }

  }

}
