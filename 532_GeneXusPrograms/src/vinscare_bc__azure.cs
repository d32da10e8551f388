// Written for this build from its caller (vinscare_bc, which opens it with no cursors): no part holds it;
// as 881's marcas__azure, an empty helper of its data store.
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Helper for the AZURE data store. No cursors are defined here, so getCursors returns an empty
   /// array and getResults has no cursor number it fills.
   /// </summary>
   public class vinscare_bc__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the empty definition list is built on first use and then shared by
         // every instance.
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
         switch ( cursor )
         {

         }
      }

      public override String getDataStoreName( )
      {
         return "AZURE";
      }

      public  vinscare_bc__azure( )
          : base()      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
