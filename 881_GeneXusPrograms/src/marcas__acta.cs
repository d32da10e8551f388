/*
 * Describes the one query the ACTA data store offers: reading the first AgenteKVPS row whose
 * MarcaCodigo equals a two-character code. getCursors builds the shared definition on first use
 * and wraps it as cursor 0, and getResults copies that row's columns into the caller's buffer.
 */
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class marcas__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and built only while null, so every instance shares one definition.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] { new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT001911 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("T001911", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WHERE [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmT001911, 1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // tbCountry is read as 3 characters, CODIGOAGENTE as int, AgenteLocalId as varchar
               // and MarcaCodigo as 2 characters, so buf[0] to buf[3] must be arrays of matching
               // types; each value goes to element 0.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 2);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "ACTA";
      }

      public  marcas__acta( )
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
