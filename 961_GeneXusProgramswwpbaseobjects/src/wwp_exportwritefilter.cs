// Written for this build from its callers (the work-with exports' filter lines): a procedure of the
// WorkWithPlus base objects that no part holds. It writes a filter's title in the sheet as the
// exports write their dynamic filters' titles themselves: on the next row (the row given by ref
// is moved on and handed back) when asked for a new line, else on the same row, at the column
// given, bold in colour 3; the value's cell beside it, which the caller then fills, is italic.
using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_exportwritefilter : GXProcedure
   {
      public wwp_exportwritefilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_NewRow ,
                           ref short aP2_CellRow ,
                           short aP3_FirstColumn ,
                           string aP4_FilterTitle )
      {
         this.AV8ExcelDocument = aP0_ExcelDocument;
         this.AV9NewRow = aP1_NewRow;
         this.AV10CellRow = aP2_CellRow;
         this.AV11FirstColumn = aP3_FirstColumn;
         this.AV12FilterTitle = aP4_FilterTitle;
         initialize();
         executePrivate();
         aP0_ExcelDocument=this.AV8ExcelDocument;
         aP2_CellRow=this.AV10CellRow;
      }

      public override void initialize( )
      {
      }

      void executePrivate( )
      {
         if ( AV9NewRow )
         {
            AV10CellRow = (short)(AV10CellRow+1);
         }
         AV8ExcelDocument.get_Cells(AV10CellRow, AV11FirstColumn, 1, 1).Bold = 1;
         AV8ExcelDocument.get_Cells(AV10CellRow, AV11FirstColumn, 1, 1).Color = 3;
         AV8ExcelDocument.get_Cells(AV10CellRow, AV11FirstColumn, 1, 1).Text = AV12FilterTitle;
         AV8ExcelDocument.get_Cells(AV10CellRow, AV11FirstColumn+1, 1, 1).Italic = 1;
         cleanup();
      }

      private ExcelDocumentI AV8ExcelDocument ;
      private bool AV9NewRow ;
      private short AV10CellRow ;
      private short AV11FirstColumn ;
      private string AV12FilterTitle ;
   }
}
