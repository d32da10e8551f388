/*
 * Reads, deletes and inserts rows of the OTAbiertas table through five cursors in the default data
 * store. Two selects take an update lock and return the rows for one OTHDL whose OT_FechaCarga is
 * earlier than a given date. Each select is paired with a delete on the full key (OTHDL, OTAgente,
 * OTNumero), and a separate insert writes a complete row. getCursors builds the shared definitions
 * that the cursors and getResults rely on, and getResults copies each fetched select row into the
 * caller's typed buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pwin_export_ots_abiertas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions here are the cursor numbers getResults switches on: 0 and 2 are the selects,
         // 1 and 3 the deletes and 4 the insert, so reordering this array or def changes which
         // statement each number runs.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so the statements are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EB2;
            // Each parameter array lists its placeholders in the order they appear in the matching
            // SQL text. Types and sizes mirror the columns, for example 6 digits for OTHDL and 20
            // characters for OTNumero.
            prmP00EB2 = new Object[] {
            new ParDef("@AV47pVELRANEXCodigo", GXType.Int32,6,0) ,
            new ParDef("@Gx_date", GXType.Date,8,0)
            } ;
            Object[] prmP00EB3;
            // The delete parameters form the row key, and both deletes use the same three. A key
            // read by a select can therefore be passed back to remove that row.
            prmP00EB3 = new Object[] {
            new ParDef("@OTHDL", GXType.Int32,6,0) ,
            new ParDef("@OTAgente", GXType.NChar,6,0) ,
            new ParDef("@OTNumero", GXType.NChar,20,0)
            } ;
            Object[] prmP00EB4;
            prmP00EB4 = new Object[] {
            new ParDef("@AV28OTHDL", GXType.Int32,6,0) ,
            new ParDef("@Gx_date", GXType.Date,8,0)
            } ;
            Object[] prmP00EB5;
            prmP00EB5 = new Object[] {
            new ParDef("@OTHDL", GXType.Int32,6,0) ,
            new ParDef("@OTAgente", GXType.NChar,6,0) ,
            new ParDef("@OTNumero", GXType.NChar,20,0)
            } ;
            Object[] prmP00EB7;
            // Only the three key parameters are required; the other 23 are nullable, so the insert
            // can store a row whose optional fields are missing.
            prmP00EB7 = new Object[] {
            new ParDef("@OTHDL", GXType.Int32,6,0) ,
            new ParDef("@OTAgente", GXType.NChar,6,0) ,
            new ParDef("@OTNumero", GXType.NChar,20,0) ,
            new ParDef("@OTFechaEnvio", GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTFechaIngreso", GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTNombreTaller", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OTMarca", GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OTVIN", GXType.NChar,17,0){Nullable=true} ,
            new ParDef("@OTPatente", GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@OTKilometraje", GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@OTTipo", GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@OTRutCliente", GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@OTNombreAsesor", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_AaK", GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_TGT_Motor", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_Modelo", GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@OT_TGT_CodigoModelo", GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@OT_TGT_Color", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_Comision", GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@OT_TGT_Grupo", GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OT_TGT_Version", GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_VFABFAB", GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@OT_FechaCarga", GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_HoraCarga", GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@OTNombreCliente", GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VELRANEXGrupoID", GXType.NChar,20,0){Nullable=true}
            } ;
            // Both selects filter on OT_FechaCarga below the date parameter. A row loaded the day
            // before that date is returned and locked for update, while a row loaded on that date
            // is left out. The two selects differ only in the name of their OTHDL parameter. The
            // insert has no loop-lock mask, unlike the other four statements.
            def= new CursorDef[] {
                new CursorDef("P00EB2", "SELECT [OT_FechaCarga], [OTHDL], [OTMarca], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK) WHERE ([OTHDL] = @AV47pVELRANEXCodigo) AND ([OT_FechaCarga] < @Gx_date) ORDER BY [OTHDL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB2,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00EB3", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00EB3)
               ,new CursorDef("P00EB4", "SELECT [OT_FechaCarga], [OTHDL], [OTMarca], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK) WHERE ([OTHDL] = @AV28OTHDL) AND ([OT_FechaCarga] < @Gx_date) ORDER BY [OTHDL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB4,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00EB5", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00EB5)
               ,new CursorDef("P00EB7", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [OTNombreCliente], [VELRANEXGrupoID]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @OTNombreCliente, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK, prmP00EB7)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the selects (cursors 0 and 2) produce rows; the deletes and the insert have
         // nothing to read here.
         switch ( cursor )
         {
               // Six columns fill nine buffer slots: OT_FechaCarga, OTMarca and OTVIN are each
               // followed by their null flag, so buf[4] is true for a row with no OTMarca. The
               // string widths 20, 17, 6 and 20 match the column sizes.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((String[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 17);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((String[]) buf[7])[0] = rslt.getString(5, 6);
                  ((String[]) buf[8])[0] = rslt.getString(6, 20);
                  break;
               // Identical to cursor 0 because both selects return the same columns in the same
               // order.
               case 2 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((String[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 17);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((String[]) buf[7])[0] = rslt.getString(5, 6);
                  ((String[]) buf[8])[0] = rslt.getString(6, 20);
                  break;
         }
      }

   }

}
