/*
 * Holds the SQL that backs maintenance of the Marcas table in the default data store, keyed by a
 * two-character MarcaCodigo. cursorDefinitions builds ten statements once into a static array, and
 * getCursors wraps each as a ForEachCursor for reads or an UpdateCursor for the insert, update and
 * delete, so the array position becomes the cursor number. The reads cover a locked and an
 * unlocked fetch by key, a keyed existence check, next and previous key navigation and a full key
 * listing. getResults then copies the current row of a read cursor into the caller's one-element
 * arrays.
 */
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class marcas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and filled only while null, so all instances share one set of definitions;
      /// getCursors indexes it directly, so its length and order must match the array built there.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions 6, 7 and 8 are UpdateCursors for the INSERT, UPDATE and DELETE; they return
         // no rows and so have no case in getResults. Reordering the definitions shifts every
         // cursor number the callers use.
         return new GeneXus.Data.NTier.ADO.Cursor[] { new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT00192 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT00193 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT00194 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT00195 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT00196 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT00197 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            // Parameters follow the order the INSERT names its placeholders; name, short name and
            // status may be bound as null.
            Object[] prmT00198 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0) ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombre",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombreCorto",GeneXus.Data.GXType.NVarChar,15,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaEstado",GeneXus.Data.GXType.Boolean,1,0){Nullable=true}
            };
            // For the UPDATE, MarcaCodigo moves to the end because it is used only in the WHERE
            // clause, after the three SET values.
            Object[] prmT00199 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaNombre",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaNombreCorto",GeneXus.Data.GXType.NVarChar,15,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaEstado",GeneXus.Data.GXType.Boolean,1,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            Object[] prmT001910 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@MarcaCodigo",GeneXus.Data.GXType.NChar,2,0)
            };
            // Cursor 9 reads every code, so it takes no parameters.
            Object[] prmT001912 = new Object[] {
            };
            // Cursor 0 adds UPDLOCK so the row read ahead of an update stays locked against other
            // writers; cursor 1 is the same read without the lock. Cursor 4 takes the smallest
            // code above the given one and cursor 5 the largest below it, using TOP 1 with
            // ascending and descending order, so for codes AA, AB, AC and input AB they return AC
            // and AA; with no such row they return nothing.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("T00192", "SELECT [MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado] FROM [Marcas] WITH (UPDLOCK) WHERE [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00192,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00193", "SELECT [MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00193,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00194", "SELECT TM1.[MarcaCodigo], TM1.[MarcaNombre], TM1.[MarcaNombreCorto], TM1.[MarcaEstado] FROM [Marcas] TM1 WHERE TM1.[MarcaCodigo] = @MarcaCodigo ORDER BY TM1.[MarcaCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00194,100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00195", "SELECT [MarcaCodigo] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00195,1, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00196", "SELECT TOP 1 [MarcaCodigo] FROM [Marcas] WHERE ( [MarcaCodigo] > @MarcaCodigo) ORDER BY [MarcaCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00196,1, GxCacheFrequency.OFF ,true,true ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00197", "SELECT TOP 1 [MarcaCodigo] FROM [Marcas] WHERE ( [MarcaCodigo] < @MarcaCodigo) ORDER BY [MarcaCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00197,1, GxCacheFrequency.OFF ,true,true ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("T00198", "INSERT INTO [Marcas]([MarcaCodigo], [MarcaNombre], [MarcaNombreCorto], [MarcaEstado]) VALUES(@MarcaCodigo, @MarcaNombre, @MarcaNombreCorto, @MarcaEstado)", GxErrorMask.GX_NOMASK, prmT00198)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T00199", "UPDATE [Marcas] SET [MarcaNombre]=@MarcaNombre, [MarcaNombreCorto]=@MarcaNombreCorto, [MarcaEstado]=@MarcaEstado  WHERE [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK, prmT00199)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T001910", "DELETE FROM [Marcas]  WHERE [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK, prmT001910)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T001912", "SELECT [MarcaCodigo] FROM [Marcas] ORDER BY [MarcaCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001912,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 2 to 4 are nullable, so each value is followed by its wasNull flag:
               // buf[1] and buf[2] hold the name, buf[3] and buf[4] the short name, buf[5] and
               // buf[6] the status. The status column is read as a short, so buf[5] must be a
               // short[].
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Cursors 1 and 2 select the same four columns as cursor 0 and need the same
               // seven-slot buffer layout.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Cursors 3, 4, 5 and 9 select only MarcaCodigo, so a single string slot suffices.
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
               case 4 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
               case 5 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
               case 9 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
         }
      }

      public  marcas__default( )
          : base()      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] buf )
      {
         // Binding is left entirely to DataStoreHelperBase; this class adds nothing per cursor.
         base.setParameters(cursor, stmt, buf);
      }

   }

}
