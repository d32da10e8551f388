/*
 * Data-store helper for the store named "GAM" that defines no cursors: getCursors returns an empty
 * array after lazily creating a shared empty definition array, getResults reads nothing, and
 * parameter setting goes to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API{ 
 public  class repository_bc__gam : DataStoreHelperBase, IDataStoreHelper
 {
   public  ICursor[] getCursors( )
   {
        cursorDefinitions();
        ICursor[] cursors = new ICursor[0];
        return cursors ;
     }

     /// <summary>
     /// Static, so one empty definition array is shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         def = new CursorDef[0];
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

     public override string getDataStoreName( )
     {
        return "GAM" ;
     }
public repository_bc__gam() : base()
{
}
void IDataStoreHelper.setParameters(int cursor,  IFieldSetter rslt,  object[] parms) 
{
base.setParameters( cursor, rslt, parms) ;
}
}
}
