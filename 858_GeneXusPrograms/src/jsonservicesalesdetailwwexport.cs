/*
 * Builds the header row of a spreadsheet export for a sales detail list, driven by a column
 * selector. S141 fills the selector in one of two ways: it parses XML kept in the session under a
 * fixed key, or it calls S151. It then appends a fixed set of column definitions, sorts them by
 * their Order value, and writes one bold header cell per visible column. The fields carry state
 * between subroutines: the target document, the header row and first column, the session, and a
 * running count of visible columns. The returnInSub flag lets S151 stop S141 early.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Office;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailwwexport : GXProcedure
   {
      /// <summary>
      /// Row index that receives the header cells; S141 reads it but does not set it.
      /// </summary>
      private int AV14CellRow ;
      /// <summary>
      /// Column index of the first header cell; each visible column is placed at this value plus
      /// the visible count so far.
      /// </summary>
      private int AV15FirstColumn ;
      /// <summary>
      /// One-based loop cursor over the selector's column collection in S141.
      /// </summary>
      private int AV158GXV1 ;
      /// <summary>
      /// Number of visible columns written so far. S141 resets it to zero on entry and uses it as
      /// the column offset, so hidden columns leave no gap.
      /// </summary>
      private long AV47VisibleColumnCount ;
      /// <summary>
      /// S141 sets this false on entry and checks it right after S151; when it comes back true,
      /// S141 returns before touching the selector columns or the document.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds the serialized selector read from the session before it is parsed.
      /// </summary>
      private string AV42ColumnsSelectorXML ;
      /// <summary>
      /// Session from which the saved selector is read by key.
      /// </summary>
      private IGxSession AV35Session ;
      /// <summary>
      /// Target spreadsheet; S141 writes header text, bold and color through get_Cells with a
      /// one-by-one range.
      /// </summary>
      private ExcelDocumentI AV11ExcelDocument ;
      /// <summary>
      /// Collection of column definitions whose Order and visibility decide which headers appear
      /// and where.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV39ColumnsSelector ;
      /// <summary>
      /// Scratch column, reused both to build each new definition and as the current item in the
      /// header loop.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV41ColumnsSelector_Column ;

      /// <summary>
      /// Must run after the document, header row and first column are set, since it writes into
      /// AV11ExcelDocument at AV14CellRow and AV15FirstColumn without checking them.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         AV47VisibleColumnCount = 0;
         // The session value is read once for this test and again for parsing; an empty value
         // takes the S151 path instead of parsing.
         if ( StringUtil.StrCmp(AV35Session.Get("JsonServiceSalesDetailWWColumnsSelector"), "") != 0 )
         {
            AV42ColumnsSelectorXML = AV35Session.Get("JsonServiceSalesDetailWWColumnsSelector");
            // Loads the selector from the saved XML, so any visibility flags stored there decide
            // which headers are written below.
            AV39ColumnsSelector.FromXml(AV42ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // S151 is the path taken when nothing is saved; if it sets returnInSub, S141 returns
            // at once and skips all column additions and header writing.
            S151 ();
            if (returnInSub) return;
         }
         // Each block like this creates a new column, marks it visible, and gives it an internal
         // name and a display caption. It sets Order before adding the column, so starting from an
         // empty selector this block gets Order 1, the next gets 2, and the last (SSDTipoServicio)
         // gets 21.
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDRecordParentId";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Record ID";
         // Order is read from the count before the Add, so if the selector already held 5 columns
         // this one gets Order 6, and each later block gets one more.
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotEmpresa";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotSucursal";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Sucursal";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDvtaTipoDocumento";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Tipo Documento";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDMarca";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDModelo";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDVersion";
         // Captions may contain accented letters; they are passed to GetMessage as written when
         // the header is built.
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDCodigo_Producto";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Codigo Producto";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDDescripcion_Producto";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Descripción Producto";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDCantidad";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDTipo_de_producto";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Tipo De Producto";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDPrecio_unitario";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Precio Unitario";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDDescuento";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Descuento";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDProveedor";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Proveedor";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDVenta_Neta";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Venta Neta";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotMecanicoId";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Mecánico ID";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotMecanicoPaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Mecánico Paterno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotMecanicoMaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Mecánico Materno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDotMecanicoNombres";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Mecánico Nombres";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDServicioReferencia";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Servicio Referencia";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SSDTipoServicio";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Tipo Servicio";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         // Sorting by Order fixes the header sequence. Columns loaded from the session keep their
         // saved Order values, and the blocks above receive values after the existing count, so
         // from an empty start the headers follow the order of the blocks.
         AV39ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The cursor starts at 1 because Item is indexed from one here; the loop runs while it is
         // at most Count.
         AV158GXV1 = 1;
         while ( AV158GXV1 <= AV39ColumnsSelector.gxTpr_Columns.Count )
         {
            AV41ColumnsSelector_Column = (GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV158GXV1);
            // Hidden columns are skipped without advancing the column offset. With AV15FirstColumn
            // = 2 and columns A visible, B hidden and C visible, A lands in column 2 and C in
            // column 3.
            if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The caption falls back to the internal column name when the display name is empty
               // or only trailing spaces after RTrim; the chosen text then goes through
               // context.GetMessage with an empty second argument. The cell column is the first
               // column plus the visible count, converted to int.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = context.GetMessage( (string.IsNullOrEmpty(StringUtil.RTrim( AV41ColumnsSelector_Column.gxTpr_Displayname))) ? AV41ColumnsSelector_Column.gxTpr_Columnname : AV41ColumnsSelector_Column.gxTpr_Displayname, "");
               // Bold and color are set on the same one-cell range just written; the color value
               // 11 is passed as is.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Color = 11;
               // Incremented only for visible columns, so after the loop it equals the number of
               // header cells written.
               AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
            }
            // Advances to the next item whether or not the column was visible.
            AV158GXV1 = (int)(AV158GXV1+1);
         }
      }

   }

}
