using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   /// <summary>
   /// pwfdfimportarformulario's helper for the GAM data store, written for this build from its
   /// caller (no part holds it): the caller gives it no cursor buffers, so, like the procedures'
   /// other GAM helpers (pwfdfsaveformrules__gam), it defines no statements.
   /// </summary>
   public class pwfdfimportarformulario__gam : DataStoreHelperBase, IDataStoreHelper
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

      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }
}
