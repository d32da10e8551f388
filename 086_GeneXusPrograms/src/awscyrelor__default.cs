/*
 * Supplies the data layer with one prepared statement that inserts a single row into the CyreLor
 * table. getCursors first makes sure the shared statement definition exists, then wraps it in an
 * update cursor, which runs a command rather than reading rows. The definition pairs the INSERT
 * text with an ordered list of typed parameters. Because the statement returns no rows, getResults
 * has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for a single insert into CyreLor; it defines no queries that read rows
   /// back.
   /// </summary>
   public class awscyrelor__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh one-element cursor array on each call, but all the cursors share the same
      /// static definition. Index 0 is the only cursor, so callers refer to the insert by that
      /// index.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         // Must run before def[0] is read, because def stays null until the first call fills it.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         // An UpdateCursor is used because the statement changes data and returns no result set.
         cursors[0] = new UpdateCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Static, so a single definition array serves every instance once it has been built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy initialization: the parameter list and SQL are built on the first call only, and
         // later calls reuse them.
         if ( def == null )
         {
            Object[] prmP00B62;
              // The order here must match the order of the @ placeholders in the VALUES clause,
              // one entry per column. There are 41 entries in total. The first five (tbCountry
              // through Mi_HDL) are not marked Nullable, so they need real values. The remaining
              // 36 accept nulls. The third argument gives the declared size: for example,
              // tbCountry is a fixed NChar of 3 and Mi_Type is an NVarChar of up to 20.
              prmP00B62 = new Object[] {
              new ParDef("@tbCountry",GXType.NChar,3,0) ,
              new ParDef("@Mi_Type",GXType.NVarChar,20,0) ,
              new ParDef("@Mi_Number",GXType.NVarChar,20,0) ,
              new ParDef("@Mi_SIIFolio",GXType.NVarChar,20,0) ,
              new ParDef("@Mi_HDL",GXType.NVarChar,20,0) ,
              new ParDef("@Mi_Rut",GXType.NVarChar,12,0){Nullable=true} ,
              new ParDef("@Mi_Empresa",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_HDLNombre",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Nombres",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Apellidos",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Giro",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Correo",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Fono",GXType.NVarChar,20,0){Nullable=true} ,
              new ParDef("@Mi_Celular",GXType.NVarChar,20,0){Nullable=true} ,
              new ParDef("@Mi_Direccion",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
              new ParDef("@Mi_Comuna",GXType.NVarChar,40,0){Nullable=true} ,
              new ParDef("@Mi_Ciudad",GXType.NVarChar,40,0){Nullable=true} ,
              new ParDef("@Mi_SIICodigo",GXType.Int16,3,0){Nullable=true} ,
              new ParDef("@Mi_SIIFecha",GXType.Date,8,0){Nullable=true} ,
              new ParDef("@Mi_Descuento",GXType.Decimal,12,0){Nullable=true} ,
              new ParDef("@Mi_Neto",GXType.Decimal,12,0){Nullable=true} ,
              new ParDef("@Mi_Iva",GXType.Decimal,12,0){Nullable=true} ,
              new ParDef("@Mi_Bruto",GXType.Decimal,12,0){Nullable=true} ,
              new ParDef("@Mi_Contacto",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Asesor",GXType.NVarChar,100,0){Nullable=true} ,
              new ParDef("@Mi_Estado",GXType.NChar,20,0){Nullable=true} ,
              new ParDef("@Mi_CarAdvisor",GXType.Int16,1,0){Nullable=true} ,
              new ParDef("@Mi_Vin",GXType.NChar,17,0){Nullable=true} ,
              new ParDef("@Mi_Servicio",GXType.NVarChar,200,0){Nullable=true} ,
              new ParDef("@Mi_Kilometraje",GXType.Int32,7,0){Nullable=true} ,
              new ParDef("@Mi_Patente",GXType.NVarChar,15,0){Nullable=true} ,
              new ParDef("@Mi_Marca",GXType.NChar,2,0){Nullable=true} ,
              new ParDef("@Mi_Modelo",GXType.NVarChar,20,0){Nullable=true} ,
              new ParDef("@Mi_Version",GXType.NVarChar,40,0){Nullable=true} ,
              new ParDef("@Mi_Aak",GXType.Int16,4,0){Nullable=true} ,
              new ParDef("@Mi_FechaCarga",GXType.Date,8,0){Nullable=true} ,
              new ParDef("@Mi_HoraCarga",GXType.NChar,8,0){Nullable=true} ,
              new ParDef("@Mi_Homologado",GXType.Int16,1,0){Nullable=true} ,
              new ParDef("@Mi_SeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
              new ParDef("@Mi_TipoFacturacion",GXType.NVarChar,20,0){Nullable=true}
            } ;
            // The single CursorDef ties the name P00B62 to the INSERT text and to prmP00B62. It
            // passes GX_NOMASK, so no error codes are masked for this statement.
            def= new CursorDef[] {
                new CursorDef("P00B62", "INSERT INTO [CyreLor]([tbCountry], [Mi_Type], [Mi_Number], [Mi_SIIFolio], [Mi_HDL], [Mi_Rut], [Mi_Empresa], [Mi_HDLNombre], [Mi_Nombres], [Mi_Apellidos], [Mi_Giro], [Mi_Correo], [Mi_Fono], [Mi_Celular], [Mi_Direccion], [Mi_Tratamiento], [Mi_Comuna], [Mi_Ciudad], [Mi_SIICodigo], [Mi_SIIFecha], [Mi_Descuento], [Mi_Neto], [Mi_Iva], [Mi_Bruto], [Mi_Contacto], [Mi_Asesor], [Mi_Estado], [Mi_CarAdvisor], [Mi_Vin], [Mi_Servicio], [Mi_Kilometraje], [Mi_Patente], [Mi_Marca], [Mi_Modelo], [Mi_Version], [Mi_Aak], [Mi_FechaCarga], [Mi_HoraCarga], [Mi_Homologado], [Mi_SeccionBase], [Mi_TipoFacturacion]) VALUES(@tbCountry, @Mi_Type, @Mi_Number, @Mi_SIIFolio, @Mi_HDL, @Mi_Rut, @Mi_Empresa, @Mi_HDLNombre, @Mi_Nombres, @Mi_Apellidos, @Mi_Giro, @Mi_Correo, @Mi_Fono, @Mi_Celular, @Mi_Direccion, @Mi_Tratamiento, @Mi_Comuna, @Mi_Ciudad, @Mi_SIICodigo, @Mi_SIIFecha, @Mi_Descuento, @Mi_Neto, @Mi_Iva, @Mi_Bruto, @Mi_Contacto, @Mi_Asesor, @Mi_Estado, @Mi_CarAdvisor, @Mi_Vin, @Mi_Servicio, @Mi_Kilometraje, @Mi_Patente, @Mi_Marca, @Mi_Modelo, @Mi_Version, @Mi_Aak, @Mi_FechaCarga, @Mi_HoraCarga, @Mi_Homologado, @Mi_SeccionBase, @Mi_TipoFacturacion)", GxErrorMask.GX_NOMASK,prmP00B62)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert that yields no columns to copy into buf.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

   }

}
