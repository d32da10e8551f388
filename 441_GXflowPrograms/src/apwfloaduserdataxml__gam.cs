// Written for this build from its caller (apwfloaduserdataxml, which opens it as its GAM data store and only commits
// it): no part holds this helper. In the form of 612's twfproject_bc__gam.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class apwfloaduserdataxml__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor , stmt , parms );
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
