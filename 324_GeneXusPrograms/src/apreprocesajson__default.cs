/*
 * Supplies the SQL Server statements, parameter lists and row readers for the twenty cursors that
 * apreprocesajson runs through pr_default. getCursors returns them in a fixed order, and that
 * position is the number executePrivate passes to execute, close and readNext, so adding or moving
 * an entry shifts every call site. Cursors 0 and 9 are SELECTs read row by row, and the other
 * eighteen are DELETE or UPDATE statements. getResults copies each SELECT row into the one-element
 * buffers that apreprocesajson.initialize hands to the provider.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using System.Data.Common;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-run state; the statement table it builds is static.
   /// </summary>
   public class apreprocesajson__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in this array is the cursor number. A ForEachCursor, used at 0 and 9, yields
      /// rows, while an UpdateCursor runs its statement without reading rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and then shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check means later calls reuse the table instead of rebuilding it.
       if ( def == null )
       {
          // The seven parameters match the seven WHERE terms of cursors 1 to 7, which make up the
          // full key of an GARNEREN row: country, group, VELRANEX code, agent, document type,
          // number and RUT. The parameter order must follow the order of the execute call in the
          // loop.
          Object[] prmP00C03;
          prmP00C03 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          // prmP00C04 through prmP00C09 repeat prmP00C03 term for term, one list for each
          // remaining child-table delete and one for GARNEREN. Widths such as Char 10 for INT_Rut
          // match the lengths read in getResults.
          Object[] prmP00C04;
          prmP00C04 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          Object[] prmP00C05;
          prmP00C05 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          Object[] prmP00C06;
          prmP00C06 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          Object[] prmP00C07;
          prmP00C07 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          Object[] prmP00C08;
          prmP00C08 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          Object[] prmP00C09;
          prmP00C09 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("VELRANEXCodigo",GXType.Int32,9,0) ,
          new ParDef("INT_Agente",GXType.Int32,6,0) ,
          new ParDef("INT_TipoDocto",GXType.Char,10,0) ,
          new ParDef("INT_Numero",GXType.Char,10,0) ,
          new ParDef("INT_Rut",GXType.Char,10,0)
          };
          // No parameters, because the TORVALIX delete has no WHERE clause and empties the whole
          // table.
          Object[] prmP00C010;
          prmP00C010 = new Object[] {
          };
          // Order key of a RENRETIA_ORDENES_REPARACION row, used by the four deletes of cursors 10 to
          // 13.
          Object[] prmP00C012;
          prmP00C012 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("OR_CodigoDealer",GXType.Char,50,0) ,
          new ParDef("OR_NOrden",GXType.Int32,10,0)
          };
          // Same four-part order key as prmP00C012, for the RENRETIA_ORDENES_REPARACIONRepuesto
          // delete; OR_CodigoDealer is 50 wide, as in getResults case 9.
          Object[] prmP00C013;
          prmP00C013 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("OR_CodigoDealer",GXType.Char,50,0) ,
          new ParDef("OR_NOrden",GXType.Int32,10,0)
          };
          Object[] prmP00C014;
          prmP00C014 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("OR_CodigoDealer",GXType.Char,50,0) ,
          new ParDef("OR_NOrden",GXType.Int32,10,0)
          };
          Object[] prmP00C015;
          prmP00C015 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0) ,
          new ParDef("OR_CodigoDealer",GXType.Char,50,0) ,
          new ParDef("OR_NOrden",GXType.Int32,10,0)
          };
          // Country and group only, for the bulk deletes of JsonServiceSales and then
          // JsonServiceSalesDetail.
          Object[] prmP00C016;
          prmP00C016 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0)
          };
          Object[] prmP00C017;
          prmP00C017 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0)
          };
          // Cursors 16 and 17 take no parameters and update every row of their tables.
          Object[] prmP00C018;
          prmP00C018 = new Object[] {
          };
          Object[] prmP00C019;
          prmP00C019 = new Object[] {
          };
          // Cursors 18 and 19 limit their updates to one country and group.
          Object[] prmP00C020;
          prmP00C020 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0)
          };
          Object[] prmP00C021;
          prmP00C021 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0)
          };
          // Parameters of cursor 0, the GARNEREN read, which selects by country and group.
          Object[] prmP00C02;
          prmP00C02 = new Object[] {
          new ParDef("tbCountry",GXType.Char,2,0) ,
          new ParDef("VELRANEXGrupoID",GXType.Char,20,0)
          };
          // Cursor 9 takes no parameters and reads the whole order table.
          Object[] prmP00C011;
          prmP00C011 = new Object[] {
          };
          // Entries are listed in cursor order. Cursor 0 reads with UPDLOCK, taking update locks
          // on the rows it returns. Cursor 9 reads with NOLOCK, which in SQL Server reads without
          // shared locks and can return rows that are not yet committed. The parameter names in
          // each statement match the ParDef names of its list.
          def= new CursorDef[] {
              new CursorDef("P00C02", "SELECT [INT_Rut], [INT_Numero], [INT_TipoDocto], [INT_Agente], [VELRANEXCodigo], [VELRANEXGrupoID], [tbCountry], [INT_ClienteNORA] FROM [GARNEREN] WITH (UPDLOCK) WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) ORDER BY [tbCountry], [VELRANEXGrupoID], [INT_Rut], [INT_Numero], [INT_TipoDocto] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C02,100,0,true,false )
             ,new CursorDef("P00C03", "DELETE FROM [GARNERENMO]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C03)
             ,new CursorDef("P00C04", "DELETE FROM [GARNERENRepuesto]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C04)
             ,new CursorDef("P00C05", "DELETE FROM [GARNERENLubricante]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C05)
             ,new CursorDef("P00C06", "DELETE FROM [GARNERENAdicional]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C06)
             ,new CursorDef("P00C07", "DELETE FROM [GARNERENMeson]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C07)
             ,new CursorDef("P00C08", "DELETE FROM [GARNERENTodos]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C08)
             ,new CursorDef("P00C09", "DELETE FROM [GARNEREN]  WHERE ([tbCountry] = @tbCountry) AND ([VELRANEXGrupoID] = @VELRANEXGrupoID) AND ([VELRANEXCodigo] = @VELRANEXCodigo) AND ([INT_Agente] = @INT_Agente) AND ([INT_TipoDocto] = @INT_TipoDocto) AND ([INT_Numero] = @INT_Numero) AND ([INT_Rut] = @INT_Rut)", GxErrorMask.GX_NOMASK,prmP00C09)
             ,new CursorDef("P00C010", "DELETE FROM [TORVALIX]  ", GxErrorMask.GX_NOMASK,prmP00C010)
             ,new CursorDef("P00C011", "SELECT [OR_NOrden], [OR_CodigoDealer], [VELRANEXGrupoID], [tbCountry], [OR_CodigoTaller] FROM [RENRETIA_ORDENES_REPARACION] WITH (NOLOCK) ORDER BY [VELRANEXGrupoID], [OR_CodigoDealer], [OR_NOrden] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C011,100,0,false,false )
             ,new CursorDef("P00C012", "DELETE FROM [RENRETIA_ORDENES_REPARACIONPos]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [OR_CodigoDealer] = @OR_CodigoDealer and [OR_NOrden] = @OR_NOrden", GxErrorMask.GX_NOMASK,prmP00C012)
             ,new CursorDef("P00C013", "DELETE FROM [RENRETIA_ORDENES_REPARACIONRepuesto]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [OR_CodigoDealer] = @OR_CodigoDealer and [OR_NOrden] = @OR_NOrden", GxErrorMask.GX_NOMASK,prmP00C013)
             ,new CursorDef("P00C014", "DELETE FROM [RENRETIA_ORDENES_REPARACIONTecnico]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [OR_CodigoDealer] = @OR_CodigoDealer and [OR_NOrden] = @OR_NOrden", GxErrorMask.GX_NOMASK,prmP00C014)
             ,new CursorDef("P00C015", "DELETE FROM [RENRETIA_ORDENES_REPARACION]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [OR_CodigoDealer] = @OR_CodigoDealer and [OR_NOrden] = @OR_NOrden", GxErrorMask.GX_NOMASK,prmP00C015)
             ,new CursorDef("P00C016", "DELETE FROM [JsonServiceSales]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID", GxErrorMask.GX_NOMASK,prmP00C016)
             ,new CursorDef("P00C017", "DELETE FROM [JsonServiceSalesDetail]  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID", GxErrorMask.GX_NOMASK,prmP00C017)
             ,new CursorDef("P00C018", "UPDATE [TORVALIX] SET [CRO_Homologado]='N'  ", GxErrorMask.GX_NOMASK,prmP00C018)
             ,new CursorDef("P00C019", "UPDATE [RENRETIA_ORDENES_REPARACION] SET [OR_Homologado]='N'  ", GxErrorMask.GX_NOMASK,prmP00C019)
             ,new CursorDef("P00C020", "UPDATE [JsonServiceSales] SET [SSot_Homologado]='N' WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID", GxErrorMask.GX_NOMASK,prmP00C020)
             ,new CursorDef("P00C021", "UPDATE [JsonServiceSalesDetail] SET [SSDot_Homologado]='N' WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID", GxErrorMask.GX_NOMASK,prmP00C021)
          };
       }
    }

    /// <summary>
    /// Only the two SELECT cursors return rows, so only cases 0 and 9 are handled, and any other
    /// cursor number copies nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 8 follow the SELECT of cursor 0. The string lengths match the ParDef
             // widths, and wasNull(8) records whether INT_ClienteNORA was null.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                ((string[]) buf[6])[0] = rslt.getString(7, 2);
                ((string[]) buf[7])[0] = rslt.getString(8, 50);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                return;
             // Columns follow the SELECT of cursor 9: OR_CodigoDealer is read with width 50, and
             // wasNull(5) flags a null OR_CodigoTaller.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
       }
    }

}

}
