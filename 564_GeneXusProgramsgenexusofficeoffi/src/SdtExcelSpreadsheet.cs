/*
 * Exposes a spreadsheet workbook to generated code by holding one ExcelSpreadsheetGXWrapper and
 * forwarding each method and property to it. Before doing anything, each member creates that
 * wrapper if the field is still null, so no call fails here on a missing instance. All members
 * then act on the same wrapper, including its current-worksheet selection and its error code and
 * description. Nothing here checks that open ran first, so members called before it go to a
 * freshly constructed wrapper. Cell and worksheet results are new SdtExcelCellRange and
 * SdtExcelWorksheet objects that wrap what the wrapper returns.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.MSOffice.Excel;
using GeneXus.MSOffice.Excel.Poi.Xssf;
using System;
using GeneXus.Programs.genexusoffice.office.excel.cells;
namespace GeneXus.Programs.genexusoffice.office.excel
{
   /// <summary>
   /// Serializable user type implementing IGxExternalObject. Its only per-instance state is the
   /// wrapper reference; mapper and _typeProps are static and shared by every SdtExcelSpreadsheet.
   /// </summary>
   [Serializable]
   public class SdtExcelSpreadsheet : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Leaves context unset and the wrapper null; the wrapper is then created on first member
      /// access.
      /// </summary>
      public SdtExcelSpreadsheet( )
      {
      }

      /// <summary>
      /// Stores the context, which cells, cell and gxTpr_Currentworksheet pass to the objects they
      /// create, then runs the empty initialize hook.
      /// </summary>
      public SdtExcelSpreadsheet( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks the name up in a static table that is created empty and never filled in this class,
      /// so any non-null key yields null. A null key makes the Hashtable indexer throw
      /// ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Opens the workbook at the given path through the wrapper and returns its result unchanged.
      /// The wrapper's ErrCode and ErrDescription stay readable afterwards through gxTpr_Errcode
      /// and gxTpr_Errdescription.
      /// </summary>
      public bool open( string gxTp_filePath )
      {
         // This lazy creation repeats in every member. If the field is null, as after the
         // parameterless constructor or after ExternalInstance was set to null, a new wrapper is
         // built so the following call never meets a null reference.
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.Open( gxTp_filePath) ;
      }

      /// <summary>
      /// Saves through whatever wrapper earlier open or ExternalInstance calls left in the field;
      /// if neither ran, a newly constructed wrapper receives the call.
      /// </summary>
      public bool save( )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.Save() ;
      }

      /// <summary>
      /// Forwards the target path to SaveAs and returns the wrapper's result unchanged.
      /// </summary>
      public bool saveas( string gxTp_filePath )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.SaveAs( gxTp_filePath) ;
      }

      /// <summary>
      /// Overload taking a second path, which is passed together with the file path to the
      /// wrapper's two-argument Open.
      /// </summary>
      public bool open( string gxTp_filePath ,
                        string gxTp_templatePath )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.Open( gxTp_filePath, gxTp_templatePath) ;
      }

      /// <summary>
      /// Passes the start row, start column, row count and column count unchanged to GetCells, so
      /// (2, 3, 4, 1) reaches the wrapper as exactly those four numbers. No range or sign check
      /// happens here.
      /// </summary>
      public SdtExcelCellRange cells( int gxTp_startRowIdx ,
                                      int gxTp_startColIdx ,
                                      int gxTp_rowCount ,
                                      int gxTp_colCount )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         // Each call builds a new SdtExcelCellRange sharing this object's context, so two calls
         // with the same arguments give two distinct objects.
         SdtExcelCellRange sdtCellRange = new SdtExcelCellRange(context);
         ExcelCells newObject = GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.GetCells(gxTp_startRowIdx, gxTp_startColIdx, gxTp_rowCount, gxTp_colCount);
         // Once the ExcelCells is attached, the range's members operate on it instead of
         // constructing their own. If GetCell or GetCells returned null, the range later creates a
         // new ExcelCells on first use.
         sdtCellRange.ExternalInstance = newObject;
         return sdtCellRange ;
      }

      /// <summary>
      /// Single-cell form: GetCell also returns ExcelCells, so the result has the same
      /// SdtExcelCellRange type as cells.
      /// </summary>
      public SdtExcelCellRange cell( int gxTp_rowIdx ,
                                     int gxTp_colIdx )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         SdtExcelCellRange sdtCellRange = new SdtExcelCellRange(context);
         ExcelCells newObject = GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.GetCell(gxTp_rowIdx, gxTp_colIdx);
         sdtCellRange.ExternalInstance = newObject;
         return sdtCellRange ;
      }

      /// <summary>
      /// Passes the name to SetCurrentWorksheetByName and returns its result; setcurrentworksheet
      /// is the index-based form.
      /// </summary>
      public bool setcurrentworksheetbyname( string gxTp_sheetName )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.SetCurrentWorksheetByName( gxTp_sheetName) ;
      }

      /// <summary>
      /// Closes through the wrapper. The field still holds the same wrapper afterwards, so later
      /// members reuse it rather than creating a new one.
      /// </summary>
      public bool close( )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.Close() ;
      }

      /// <summary>
      /// The index is passed on unchanged, so whether it counts from 0 or 1 is up to the wrapper.
      /// </summary>
      public bool setcurrentworksheet( int gxTp_sheetIndex )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.SetCurrentWorksheet( gxTp_sheetIndex) ;
      }

      /// <summary>
      /// Forwards the row index and number of rows to InsertRow and returns its result.
      /// </summary>
      public bool insertrow( int gxTp_rowIdx ,
                             int gxTp_rowCount )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.InsertRow( gxTp_rowIdx, gxTp_rowCount) ;
      }

      /// <summary>
      /// Deletes by a single row index; unlike insertrow, it takes no count argument.
      /// </summary>
      public bool deleterow( int gxTp_rowIdx )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.DeleteRow( gxTp_rowIdx) ;
      }

      public bool insertsheet( string gxTp_sheetName )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.InsertSheet( gxTp_sheetName) ;
      }

      /// <summary>
      /// deletesheet and deletesheetbyname call two different DeleteSheet overloads on the wrapper,
      /// one taking the index and one the name.
      /// </summary>
      public bool deletesheet( int gxTp_sheetIndex )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.DeleteSheet( gxTp_sheetIndex) ;
      }

      public bool deletesheetbyname( string gxTp_sheetName )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.DeleteSheet( gxTp_sheetName) ;
      }

      /// <summary>
      /// Returns no status, unlike most members here; the column index and width are forwarded
      /// unchanged.
      /// </summary>
      public void setcolumnwidth( int gxTp_colIdx ,
                                  int gxTp_colWidth )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.SetColumnWidth( gxTp_colIdx, gxTp_colWidth);
         return  ;
      }

      public void setrowheight( int gxTp_rowIdx ,
                                int gxTp_rowHeight )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.SetRowHeight( gxTp_rowIdx, gxTp_rowHeight);
         return  ;
      }

      public bool deletecolumn( int gxTp_colIdx )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.DeleteColumn( gxTp_colIdx) ;
      }

      /// <summary>
      /// Passes one column's visibility flag to ToggleColumn; togglerow does the same for a row.
      /// </summary>
      public void togglecolumn( int gxTp_colIdx ,
                                bool gxTp_visible )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.ToggleColumn( gxTp_colIdx, gxTp_visible);
         return  ;
      }

      public void togglerow( int gxTp_rowIdx ,
                             bool gxTp_visible )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.ToggleRow( gxTp_rowIdx, gxTp_visible);
         return  ;
      }

      /// <summary>
      /// Copies the sheet named by the first argument under the second name, using the wrapper's
      /// CloneSheet.
      /// </summary>
      public bool clonesheetbyname( string gxTp_sheetName ,
                                    string gxTp_newSheetName )
      {
         if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
         }
         return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.CloneSheet( gxTp_sheetName, gxTp_newSheetName) ;
      }

      /// <summary>
      /// Read-only view of the wrapper's ErrCode, read at each access rather than stored here.
      /// </summary>
      public int gxTpr_Errcode
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
            }
            return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.ErrCode ;
         }

      }

      /// <summary>
      /// Like gxTpr_Errcode, this is read straight from the wrapper on each access.
      /// </summary>
      public string gxTpr_Errdescription
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
            }
            return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.ErrDescription ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtExcelWorksheet around the wrapper's CurrentWorksheet, so two
      /// reads give different objects. If CurrentWorksheet is null, that worksheet object creates
      /// its own ExcelWorksheet on first use.
      /// </summary>
      public SdtExcelWorksheet gxTpr_Currentworksheet
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
            }
            SdtExcelWorksheet sdtWorksheet = new SdtExcelWorksheet(context);
            ExcelWorksheet newObject = GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.CurrentWorksheet;
            sdtWorksheet.ExternalInstance = newObject;
            return sdtWorksheet ;
         }

      }

      /// <summary>
      /// Write-only: the value goes to the wrapper and SetDirty records that Autofit was assigned.
      /// There is no getter to read it back.
      /// </summary>
      public bool gxTpr_Autofit
      {
         set {
            if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
            }
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference.Autofit = value;
            SetDirty("Autofit");
         }

      }

      /// <summary>
      /// Exposes the wrapped ExcelSpreadsheetGXWrapper, creating one if the field is null, so the
      /// getter never returns null.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = new ExcelSpreadsheetGXWrapper() ;
            }
            return GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference ;
         }

         // Assignment casts to ExcelSpreadsheetGXWrapper and throws InvalidCastException for any
         // other type. Null is accepted and makes the next member access build a new wrapper.
         set {
            GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference = (ExcelSpreadsheetGXWrapper)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so setting TypeInfo on one instance changes it for every
      /// SdtExcelSpreadsheet.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Empty hook run by the context constructor; it sets up no state.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Static and shared by all instances; JsonMap creates it on first use.
      /// </summary>
      private static System.Collections.Hashtable mapper ;
      /// <summary>
      /// Type information is held once per class and marked XmlIgnore.
      /// </summary>
      [ System.Xml.Serialization.XmlIgnoreAttribute( )]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// The single wrapped workbook object. It is protected, so derived types can reach it
      /// directly and bypass the lazy creation.
      /// </summary>
      protected ExcelSpreadsheetGXWrapper GeneXusOffice_Office_Excel_ExcelSpreadsheet_externalReference ;
   }

}
