/*
 * Supplies the SQL Server statements and parameter layouts for a data store over the OTAbiertas
 * table: a locking SELECT whose filter is built at run time from a list of OTHDL values, a DELETE
 * by the key OTHDL, OTAgente and OTNumero, and a 26-column INSERT. getCursors fills the shared def
 * array once and wraps its entries as cursors 0 to 2. For cursor 0 the framework then asks
 * getDynamicStatement for the SQL text and calls getResults to copy each fetched row into the
 * caller's buffers. The cursor index is what links these methods together.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pgetotabiertateltara_zalveno__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Builds the text for cursor 0, which selects the rows whose OTHDL appears in AV12OTHDL.
   /// A1380OTHDL and context are accepted but not used in the text. Only slot 0 of the returned
   /// two-element array is set, with the SQL string.
   /// </summary>
   protected object[] conditional_P00ED2( IGxContext context ,
                                          int A1380OTHDL ,
                                          GxSimpleCollection<int> AV12OTHDL )
   {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      string scmdbuf;
      object[] GXv_Object1 = new object[2];
      // WITH (UPDLOCK) holds update locks on the rows it reads until the transaction ends, so
      // other transactions cannot change them between this read and a later delete or insert.
      scmdbuf = "SELECT [OTHDL], [OTTipo], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK)";
      AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV12OTHDL, "[OTHDL] IN (", ")") + ")");
      // The ordering follows OTHDL, OTAgente and OTNumero, the same three columns that the DELETE
      // statement uses as its key.
      scmdbuf = scmdbuf + sWhereString + " ORDER BY [OTHDL], [OTAgente], [OTNumero]";
      GXv_Object1[0] = scmdbuf;
      return GXv_Object1 ;
   }

   public override object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  // dynConstraints must hold an int first and an int collection second, or these
                  // casts throw.
                  return conditional_P00ED2(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
      }
      // Any cursor other than 0 has a fixed statement, so the request is passed to the base class.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   public ICursor[] getCursors( )
   {
      // def has to be filled before it is indexed below.
      cursorDefinitions();
      // The array order has to match def: cursor 0 reads, cursor 1 deletes and cursor 2 inserts.
      // getResults and getDynamicStatement rely on the same numbering.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      };
   }

   private void cursorDefinitions( )
   {
      // The definitions are built only on the first call and then reused by every instance through
      // the static field.
      if ( def == null )
      {
         Object[] prmP00ED2 ;
         // The list is empty because the filter values are written into the dynamic SQL text
         // instead of being bound.
         prmP00ED2 = new Object[] {
         };
         Object[] prmP00ED3 ;
         prmP00ED3 = new Object[] {
         new ParDef("@OTHDL",GXType.Int32,6,0) ,
         new ParDef("@OTAgente",GXType.NChar,6,0) ,
         new ParDef("@OTNumero",GXType.NChar,20,0)
         };
         Object[] prmP00ED5 ;
         prmP00ED5 = new Object[] {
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
         // For P00ED2 the literal "scmdbuf" is only a name. Its SQL is produced at run time by
         // getDynamicStatement.
         def = new CursorDef[] {
             new CursorDef("P00ED2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00ED2, 1,GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00ED3", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ED3)
            ,new CursorDef("P00ED5", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [OTNombreCliente], [VELRANEXGrupoID]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @OTNombreCliente, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK,prmP00ED5)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column ordinals start at 1 and follow the SELECT list. The nullable OTTipo and OTVIN
            // are each followed by a wasNull flag, so buf holds seven slots for five columns. The
            // read lengths 30, 17, 6 and 20 match the widths declared for those parameters.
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

   /// <summary>
   /// This field is static, so every instance shares the same definitions once they are built.
   /// </summary>
   private static CursorDef[] def;
}

}
