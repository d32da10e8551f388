/*
 * Writes the header row of a spreadsheet export for a grid. The column selector is restored from
 * the session XML when one is stored there, and otherwise built by S151. Four more columns are
 * then appended and the list is sorted by Order. Each visible column's title is written in bold
 * into row AV14CellRow of AV11ExcelDocument, starting at AV15FirstColumn. AV47VisibleColumnCount
 * is reset here and ends up holding the number of header cells written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Office;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Success;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class int_inventariowwexport : GXProcedure
   {
      protected void S141( )
      {
         /* 'WRITECOLUMNTITLES' Routine */
         returnInSub = false;
         // This counter is also the offset from AV15FirstColumn, so hidden columns leave no gap in
         // the sheet.
         AV47VisibleColumnCount = 0;
         // A non-empty session value means a stored column layout exists, and it is reused instead
         // of calling S151.
         if ( StringUtil.StrCmp(AV35Session.Get("INT_INVENTARIOWWColumnsSelector"), "") != 0 )
         {
            AV42ColumnsSelectorXML = AV35Session.Get("INT_INVENTARIOWWColumnsSelector");
            AV39ColumnsSelector.FromXml(AV42ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSELECTOR' */
            S151 ();
            // S151 can set returnInSub to stop this routine before any column is appended or any
            // header is written.
            if (returnInSub) return;
         }
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "INV_Empresa";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         // Each appended column takes the order after the current count. With three loaded
         // columns, Empresa gets 4, Comuna 5, Grupo 6 and Costo Unitario 7, so after the sort they
         // follow the loaded ones.
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "INV_Comuna";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "INV_Grupo";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Grupo";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "INV_CostoUnitario";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Costo Unitario";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV39ColumnsSelector.gxTpr_Columns.Sort("Order");
         // Collection items are read by one-based index, from 1 up to Count.
         AV119GXV1 = 1;
         while ( AV119GXV1 <= AV39ColumnsSelector.gxTpr_Columns.Count )
         {
            AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV119GXV1));
            if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The title is the display name, or the column name when the display name is blank
               // after trimming, and the text goes through context.GetMessage before being set.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = context.GetMessage( StringUtil.RTrim( ((string.IsNullOrEmpty(StringUtil.RTrim( AV41ColumnsSelector_Column.gxTpr_Displayname))) ? AV41ColumnsSelector_Column.gxTpr_Columnname : AV41ColumnsSelector_Column.gxTpr_Displayname)), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Color = 11;
               // Only visible columns advance the position. With AV15FirstColumn 1 and columns
               // that are visible, hidden and visible, the titles land in columns 1 and 2.
               AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
            }
            AV119GXV1 = (int)(AV119GXV1+1);
         }
      }
   }

}
