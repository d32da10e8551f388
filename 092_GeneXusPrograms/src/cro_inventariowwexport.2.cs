/*
 * Writes the bold header row of an inventory spreadsheet export. It loads a column list from the
 * session, or has S151 build one when the session holds none. It then appends a fixed set of
 * inventory columns, sorts the list by each column's Order value, and writes one header cell per
 * visible column into the Excel document. The fields AV11ExcelDocument, AV14CellRow and
 * AV15FirstColumn must already hold the document, header row and starting column.
 * AV43VisibleColumnCount ends up holding the number of headers written.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Data;
   using GeneXus.Secure;
   using GeneXus.Mail;
   using GeneXus.Office;
   using GeneXus.Procedure;
   using GeneXus.XML;
   public partial class cro_inventariowwexport : GXProcedure
   {
      /// <summary>
      /// Builds the column list, then writes one bold header per visible column, left to right
      /// along row AV14CellRow from column AV15FirstColumn. The flag returnInSub is cleared first
      /// because S151 can set it to ask this routine to stop early. In that case nothing is written
      /// and AV43VisibleColumnCount stays at zero.
      /// </summary>
      protected void S141( )
      {
         /* 'COLOCAR_TITULOS' Routine */
         returnInSub = false;
         // The count is both the offset of the next header cell from AV15FirstColumn and,
         // afterwards, the number of visible headers written, so it must start at zero on every
         // call.
         AV43VisibleColumnCount = 0;
         // A non-empty session value under this key is taken as a serialized column list; only an
         // empty string sends control to S151 instead.
         if ( StringUtil.StrCmp(AV31Session.Get("CRO_InventarioWWColumnsSelector"), "") != 0 )
         {
            AV38ColumnsSelectorXML = AV31Session.Get("CRO_InventarioWWColumnsSelector");
            // The stored XML replaces the selector's contents, so the saved columns, with their
            // visibility and order, become the starting list.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // With nothing in the session, S151 is the only source of the starting list here.
            S151();
            // If S151 raised returnInSub, the routine leaves before adding columns or writing any
            // cell, so no header row is produced.
            if ( returnInSub )
            {
               return;
            }
         }
         // From here on, 27 inventory columns are appended one by one, each marked visible. A
         // fresh column object is created each time so that every entry added to the list is a
         // separate object. These appends run on both branches above, so they follow whatever list
         // was loaded or built.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_TipoREP";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "REP";
         // Order is one past the current list length, so each appended column sorts after
         // everything already present. Example: a loaded list of 4 columns gives this column Order
         // 5, the next one 6, and so on.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // Add grows the list, which raises Count for the next column's Order calculation; the
         // Order assignments depend on this running count.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SitioBodega";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_Lagerort2";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Lagerort2";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NsubBodega";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Sub Bodega";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_GrupoMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_TipoProd";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Prod";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NrepInt";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Rep Int";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockObj";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Obj";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockReal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Real";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_StockRealAnt";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Real Ant";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // This column and the next both have the display name "Stock Real", so if both are
         // visible the spreadsheet shows two headers with the same text.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SaltarStockReal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Stock Real";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_ModificaStockReal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Stock Real";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // "Marca" is also the display name of CROINV_GrupoMarca, and "Bodega" is shared by
         // CROINV_SitioBodega and CROINV_SubBodega, so those headers repeat as well.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_CodigoMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NRep";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Rep";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_Descripcion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Descripción";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_NListaConteo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Lista Conteo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SubBodega";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Four consecutive columns (MenorPC, MayorPC, UltimoPC, PromPC) share the display name
         // "PC". Their headers are identical and can only be told apart by position.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_MenorPC";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_MayorPC";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UltimoPC";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_PromPC";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "PC";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Headers take the display name, not the column name, so this column is labelled "Ppal
         // Actual" in the sheet.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_ProvPpalActual";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Ppal Actual";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UltimoVV";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "VV";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_PV";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "PV";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_GrupoDscto";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Descuento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_UnidadMedida";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Medida";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // This is the last appended column. With the Order scheme above, it gets the largest
         // Order value, loaded list length plus 27.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "CROINV_SCProvPpal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Prov Ppal";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by Order decides the left-to-right header sequence. Loaded columns keep their
         // saved relative order and come before the appended ones, unless a saved Order value is
         // higher.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // Collection items are read with 1-based positions, so the index starts at 1 and runs up
         // to and including Count.
         AV111GXV1 = 1;
         while ( AV111GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // Every entry is cast back to the column type, because only that type exposes the
            // visibility, name and display-name properties read below.
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV111GXV1));
            // Hidden columns are skipped without moving the target column, so visible headers sit
            // in adjacent cells with no gaps. Example: with FirstColumn 2 and the second entry
            // hidden, the first and third entries land in columns 2 and 3.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The header text is the display name, or the column name when the display name is
               // empty or only trailing blanks after RTrim. That text is then resolved through the
               // context's message lookup before it is written.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = this.context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               // Bold and colour are set on the same cell, computed from the same row and offset,
               // before the offset moves on. Changing the order of these steps would style the
               // next cell instead.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Counting only visible columns makes this both the next cell offset and, after the
               // loop, the number of header cells written.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // The index advances for every entry, visible or not; only the cell offset depends on
            // visibility.
            AV111GXV1 = (int)(AV111GXV1+1);
         }
      }

   }

}
