// Written for this build from its caller (vinscare_bc, which opens it with no cursors): no part holds it;
// as 881's marcas__gam, an empty helper of its data store.
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Helper for the GAM data store. No cursors are defined here, so getCursors returns an empty
   /// array and getResults has no cursor number it fills.
   /// </summary>
   public class vinscare_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         return "GAM";
      }

      public  vinscare_bc__gam( )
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
