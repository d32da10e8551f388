/*
 * Supplies the SQL Server statements and row mapping for a procedure that works on the OTAbiertas
 * table. There are three cursors: a locking SELECT filtered by a list of OTHDL values, a DELETE by
 * the three-column key (OTHDL, OTAgente, OTNumero), and an INSERT of a full row. getCursors
 * returns them in the order of the def array, so cursor numbers 0–2 used by getDynamicStatement
 * and getResults refer to those positions. The SELECT text is not fixed; it is built per call in
 * conditional_P00E82.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public class psjmabiertas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions; its order must match the
      /// cursor objects created in getCursors.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the SELECT for cursor 0. The WHERE clause is an IN list made from the values in
      /// AV12OTHDL, so rows are limited to those OTHDL values. UPDLOCK holds update locks on the
      /// read rows for the delete and insert cursors that follow. The A1380OTHDL argument is not
      /// used in the text.
      /// </summary>
      protected object[] conditional_P00E82( IGxContext context ,
                                             int A1380OTHDL ,
                                             GxSimpleCollection<int> AV12OTHDL )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [OTHDL], [OTTipo], [OTVIN], [OTAgente], [OTNumero]";
         sFromString = " FROM [OTAbiertas] WITH (UPDLOCK)";
         // AddWhere appends this condition to the builder, which is then concatenated after FROM.
         AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(AV12OTHDL, "[OTHDL] IN (", ")")+")");
         sOrderString = " ORDER BY [OTHDL], [OTAgente], [OTNumero]";
         // The second array element is null because the IN values sit in the SQL text itself, and
         // cursor 0 declares no parameters (prmP00E82 is empty).
         return new object[] {"SELECT"+sSelectString+sFromString+sWhereString+sOrderString, null};
      }

      public override object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // dynConstraints must hold an int at index 0 and a GxSimpleCollection<int> at
                     // index 1, or the casts throw.
                     return conditional_P00E82(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
         }
         // Any other cursor falls back to the base class; the DELETE and INSERT have fixed text.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     private void cursorDefinitions( )
     {
         // Lazy one-time setup of the static definitions; later calls reuse def.
         if ( def == null )
         {
            // Parameters for the DELETE, matching the primary-key columns in the WHERE clause.
            Object[] prmP00E83;
            prmP00E83 = new Object[] {
            new ParDef("@OTHDL",GXType.Int32,6,0) ,
            new ParDef("@OTAgente",GXType.NChar,6,0) ,
            new ParDef("@OTNumero",GXType.NChar,20,0)
            };
            Object[] prmP00E85;
            // INSERT parameters in the same order as the VALUES list. The three key fields are
            // required, and the remaining 23 are marked Nullable so missing values can be written
            // as NULL.
            prmP00E85 = new Object[] {
            new ParDef("@OTHDL",GXType.Int32,6,0) ,
            new ParDef("@OTAgente",GXType.NChar,6,0) ,
            new ParDef("@OTNumero",GXType.NChar,20,0) ,
            new ParDef("@OTFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTFechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTNombreTaller",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OTMarca",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OTVIN",GXType.NChar,17,0){Nullable=true} ,
            new ParDef("@OTPatente",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@OTKilometraje",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@OTTipo",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@OTRutCliente",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@OTNombreAsesor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_TGT_Motor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_Modelo",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@OT_TGT_CodigoModelo",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@OT_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_Comision",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@OT_TGT_Grupo",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@OT_TGT_Version",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@OT_TGT_VFABFAB",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@OT_FechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_HoraCarga",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@OTNombreCliente",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0){Nullable=true}
            };
            Object[] prmP00E82;
            prmP00E82 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P00E82", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82, 1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00E83", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00E83)
               ,new CursorDef("P00E85", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [OTNombreCliente], [VELRANEXGrupoID]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @OTNombreCliente, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK, prmP00E85)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in the SELECT order: OTHDL, OTTipo (30
               // chars), OTVIN (17), OTAgente (6), OTNumero (20). Each value goes into slot 0 of
               // its buffer array.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 17);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 6);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  return;
         }
      }

   }

}
