/*
 * Builds the header row of a spreadsheet export from a list of columns. The list comes from
 * session XML when one is stored; otherwise another routine is called. A fixed set of twenty-six
 * named columns is then appended, each marked visible and given the next order number. The list is
 * sorted by order, and one formatted header cell is written per visible column, left to right. The
 * routine works through shared fields: the spreadsheet document, the target row and first column,
 * the column list, the returnInSub flag and the visible-column counter, which it resets to zero
 * and leaves holding the number of headers written.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Office;
using System.Xml.Serialization;
namespace GeneXus.Programs{
   public partial class cyrelorwwexport : GXProcedure
   {
      /// <summary>
      /// Header cells are addressed from AV11ExcelDocument, AV14CellRow and AV15FirstColumn, so
      /// those fields must already hold the document and the starting cell when this routine runs.
      /// </summary>
      protected void S141( )
      {
         /* 'PREPAREEXCELCONTENT' Routine */
         returnInSub = false;
         // This counter is both the offset from AV15FirstColumn for the next header and the final
         // count of headers. Without the reset, a second run would write its headers to the right
         // of the first run's headers.
         AV43VisibleColumnCount = 0;
         // The session value is only parsed when it is non-empty, so an empty entry never reaches
         // FromXml.
         if ( StringUtil.StrCmp(AV31Session.Get("CyreLorWWColumnsSelector"), "") != 0 )
         {
            // The stored XML text is kept in AV38ColumnsSelectorXML and then loaded into the
            // existing AV35ColumnsSelector object, whose columns collection is extended below.
            AV38ColumnsSelectorXML = AV31Session.Get("CyreLorWWColumnsSelector");
            ((GeneXus.Utils.GxUserType)(AV35ColumnsSelector)).FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'DOCOLUMNSSELECTOR' */
            S151 ();
            // A nested routine can set returnInSub. When it is set, this routine returns before
            // any column is appended or any cell is written, and AV43VisibleColumnCount stays
            // zero.
            if (returnInSub) return;
         }
         // Each appended column starts from a new object. If one instance were edited and added
         // again, every entry would share the last name and order.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // Every appended column is marked visible, so each one gets a header cell in the loop
         // below.
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Empresa";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         // The order is read from the count before the Add call, so it is one past the current
         // size. With an empty collection, Empresa gets 1, HDLNombre 2 and so on up to Facturación
         // at 26. If the session XML had already supplied 5 columns, Empresa would get 6 instead.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // The same Add call with 0 is used for all twenty-six columns. Their final position comes
         // from the Order value applied by the Sort call after the last Add.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // The variable is pointed at a new object rather than edited in place, so the Empresa
         // entry already in the collection keeps its own name and order.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_HDLNombre";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "HDLNombre";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Giro";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Giro";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Fono";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Fono";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Celular";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Celular";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Direccion";
         // The display name, not the internal column name, is what ends up in the header cell,
         // after passing through context.GetMessage in the write loop.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Tratamiento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Tratamiento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Comuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_SIICodigo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "SII Codigo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Descuento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Descuento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Neto";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Neto";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Iva";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Iva";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Bruto";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Bruto";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Contacto";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Asesor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Asesor";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Estado";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Estado";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_CarAdvisor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "CarAdvisor";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Servicio";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Servicio";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Kilometraje";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Kilometraje";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Patente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Marca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Modelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_Version";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Version";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_SeccionBase";
         // The header for this column reads Base, not the column name, because a non-blank display
         // name always wins in the write loop.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Base";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "Mi_TipoFacturacion";
         // This display name carries an accented character, like Dirección, and is passed
         // unchanged as the message key.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Facturación";
         // As the last entry, it takes order count+1. For an empty starting collection that is 26,
         // so the order values run 1 to 26 without gaps.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by the Order property sets the left-to-right header sequence. Any columns
         // loaded from the session keep their own Order values and are placed among the appended
         // ones by those values.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The collection is walked from index 1 up to and including Count, so Item is used with
         // 1-based positions here.
         AV129GXV1 = 1;
         while ( AV129GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // Item returns an untyped entry, which is cast back to the column type so its
            // visibility and names can be read.
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV129GXV1));
            // Hidden columns are skipped without moving the offset, so visible headers stay in
            // adjacent cells with no empty gaps.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The text is the display name unless it is empty or all trailing blanks after
               // RTrim, in which case the column name is used. The chosen text goes through
               // context.GetMessage. Worked example: with AV15FirstColumn at 2, the first visible
               // column goes to column 2, a hidden second column is skipped, and the third column
               // goes to column 3.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               // The cell is looked up again with the same row and column expression, so the bold
               // setting applies to the header just written. That expression must match the one on
               // the text line.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               // The color is set on the same cell through a third lookup with the identical
               // address. It must run before the counter is incremented, or it would format the
               // next, still empty cell.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // The counter grows only after all three settings, so the next visible header lands
               // one column to the right. At loop end it equals the number of visible columns.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // The index advances on every pass, visible or not, so the loop ends after Count
            // entries even when every column is hidden.
            AV129GXV1 = (int)(AV129GXV1+1);
         }
      }

   }

}
