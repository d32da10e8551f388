/*
 * Builds the header row of a spreadsheet export for a spare-parts sales list. It first gets a
 * column selector, either by parsing XML saved in the session under a fixed key or by running
 * routine S151, and then appends twenty-five column definitions, each with a visible flag, an
 * internal name and a display caption. The collection is then sorted by each column's Order value
 * and walked in that order, writing one bold, colored header cell for each visible column into
 * AV11ExcelDocument on row AV14CellRow, starting at AV15FirstColumn. The routine shares instance
 * state with the rest of the partial class: returnInSub signals an early exit from called
 * routines, and AV47VisibleColumnCount ends up holding the number of header cells written.
 * AV11ExcelDocument, AV14CellRow and AV15FirstColumn are read here but never assigned, so they
 * need to be in place before S141 runs.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonsparepartssaleswwexport : GXProcedure
   {
      /// <summary>
      /// Returns nothing; its results are the header cells written to the spreadsheet, plus the
      /// state left in AV39ColumnsSelector and AV47VisibleColumnCount.
      /// </summary>
      protected void S141( )
      {
         /* 'INITCOLUMNSSELECTOR' Routine */
         returnInSub = false ;
         // Reset so that header placement begins exactly at AV15FirstColumn. It advances only for
         // visible columns. If the collection ends up holding just the 25 columns added below and
         // all are visible, it finishes at 25.
         AV47VisibleColumnCount = 0 ;
         // Comparing against the empty string treats a blank session value as no saved layout, and
         // only a non-empty value is parsed.
         if ( StringUtil.StrCmp(AV35Session.Get("JsonSparePartsSalesWWColumnsSelector"), "") != 0 )
         {
            AV42ColumnsSelectorXML = AV35Session.Get("JsonSparePartsSalesWWColumnsSelector");
            // The saved XML fills AV39ColumnsSelector; the remaining three arguments are passed as
            // null and empty strings.
            AV39ColumnsSelector.FromXml(AV42ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'DEFINECOLUMNSSELECTOR' */
            S151 ();
            // S151 can set returnInSub. Checking it here stops S141 before any column is appended
            // or any header cell is written. Resetting the flag at the top means only S151's own
            // outcome can trigger this early exit.
            if (returnInSub) return;
         }
         // Each of the twenty-five six-line blocks below follows the same pattern: create a new
         // column object, mark it visible, give it an internal name, a caption and an order, then
         // append it.
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The internal name is an identifier; the caption set on the next line is what the header
         // cell shows.
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaEmpresaId";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Empresa ID";
         // Order is one more than the current count, so numbering continues from whatever the
         // collection already holds. Starting from an empty collection, this block gets 1 and the
         // last block (SPSvtaContactoFono) gets 25. If three columns were already present, this
         // one gets 4.
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         // Appending raises Count by one, which is what makes the next block's Order come out one
         // higher.
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaEmpresa";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaSucursal";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Sucursal";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaSucursalComuna";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaMontoTotal";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Monto Total";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaTipoDocumento";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Tipo Documento";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaNumeroDocumento";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Numero Documento";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteRut";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente RUT";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteRutDigVer";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente DV";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteRazonSocial";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Razon Social";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClientePaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Paterno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteMaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Materno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteNombres";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Nombres";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteSexo";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Sexo";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteMail";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Mail";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteComuna";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteCiudad";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteDireccion";
         // Captions may contain accented characters, as here; the text is passed on as given to
         // the message lookup when the header is written.
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Dirección";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteFonoComercial";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Comercial";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteFonoParticular";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Particular";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaClienteFonoCelular";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cliente Celular";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaContactoPaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Contacto Paterno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaContactoMaterno";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Contacto Materno";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaContactoNombres";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Contacto Nombre";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Last of the twenty-five appended columns; any column added after it would get the next
         // Order value through the same Count+1 rule.
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSvtaContactoFono";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Contacto Fono";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         // Sorting by the Order property sets the left-to-right header sequence. Without it,
         // headers would follow insertion order, which differs whenever saved or predefined
         // entries carry other Order values.
         AV39ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The collection is read by a 1-based index, so the loop starts at 1 and continues while
         // the index is at most Count.
         AV159GXV1 = 1;
         // Count is re-read on each pass, but the loop body adds and removes nothing, so each
         // column is visited exactly once.
         while ( AV159GXV1 <= AV39ColumnsSelector.gxTpr_Columns.Count )
         {
            // The cast back to the column type is needed to read the typed properties Isvisible,
            // Displayname and Columnname.
            AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV159GXV1));
            // Hidden columns are skipped entirely: no cell is written and the counter does not
            // advance, so no gap appears. For example, with AV15FirstColumn at 1 and only the
            // second column hidden, the first and third columns land in spreadsheet columns 1 and
            // 2.
            if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The caption is used unless it is empty after RTrim removes trailing spaces, in
               // which case the internal column name is shown instead. The chosen text goes
               // through context.GetMessage with an empty second argument before it becomes the
               // cell text. The target is row AV14CellRow, column AV15FirstColumn plus the visible
               // count so far.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV41ColumnsSelector_Column.gxTpr_Displayname))) ? AV41ColumnsSelector_Column.gxTpr_Columnname : AV41ColumnsSelector_Column.gxTpr_Displayname), "");
               // Bold and color address the same cell the same way, so these writes must use the
               // same counter value and stay ahead of the increment below.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Color = 11;
               // Incremented only after all three writes, so the next visible header moves exactly
               // one spreadsheet column to the right.
               AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
            }
            // The index advances for every column, visible or hidden, so the loop ends after Count
            // passes.
            AV159GXV1 = (int)(AV159GXV1+1);
         }
      }

   }

}
