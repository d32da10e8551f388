/*
 * Wraps one ExcelCells block so generated code can read and write a cell range's text, number and
 * date, query its bounds and value type, and empty, merge or style it. Instances come from
 * SdtExcelSpreadsheet.cells and cell, which attach the ExcelCells through ExternalInstance. Every
 * member otherwise creates a new ExcelCells when the field is null. The value setters write
 * straight to the wrapped cells and mark the member with SetDirty, while the bound and type
 * properties are read-only.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.MSOffice.Excel.Poi.Xssf;
using GeneXus.MSOffice.Excel.Style;
using System;
using GeneXus.Programs.genexusoffice.office.excel.style;
namespace GeneXus.Programs.genexusoffice.office.excel.cells
{
   [Serializable]
   public class SdtExcelCellRange : GxUserType, IGxExternalObject
   {
      public SdtExcelCellRange( )
      {
      }

      /// <summary>
      /// Stores the context and runs the empty initialize hook; the ExcelCells arrives later
      /// through ExternalInstance.
      /// </summary>
      public SdtExcelCellRange( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Lookup in a static table that starts empty, so every non-null key returns null.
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
      /// Forwards to Empty on the wrapped cells and returns its bool result.
      /// </summary>
      public bool empty( )
      {
         if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
         {
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
         }
         return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.Empty() ;
      }

      /// <summary>
      /// Maps to MergeCells on the wrapped object and returns its result.
      /// </summary>
      public bool merge( )
      {
         if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
         {
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
         }
         return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.MergeCells() ;
      }

      /// <summary>
      /// Takes the style's ExternalInstance and casts it to ExcelStyle before passing it on. A null
      /// argument throws NullReferenceException and a non-ExcelStyle instance throws
      /// InvalidCastException, both before SetCellStyle runs.
      /// </summary>
      public void setcellstyle( SdtExcelCellStyle gxTp_newCellStyle )
      {
         if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
         {
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
         }
         ExcelStyle intValue;
         intValue = (ExcelStyle)(gxTp_newCellStyle.ExternalInstance);
         GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.SetCellStyle( intValue);
         return  ;
      }

      /// <summary>
      /// The four bound properties are read-only. They read RowStart, ColumnStart, RowEnd and
      /// ColumnEnd from the wrapped cells on every access, and nothing is cached here.
      /// </summary>
      public int gxTpr_Rowstart
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.RowStart ;
         }

      }

      public int gxTpr_Columnstart
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.ColumnStart ;
         }

      }

      public int gxTpr_Rowend
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.RowEnd ;
         }

      }

      public int gxTpr_Columnend
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.ColumnEnd ;
         }

      }

      /// <summary>
      /// Read-only string describing the value type, taken from the wrapped cells.
      /// </summary>
      public string gxTpr_Valuetype
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.ValueType ;
         }

      }

      /// <summary>
      /// Maps to the wrapped object's Text; setting it also marks Valuetext with SetDirty.
      /// </summary>
      public string gxTpr_Valuetext
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.Text ;
         }

         set {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.Text = value;
            SetDirty("Valuetext");
         }

      }

      /// <summary>
      /// Convert.ToDecimal turns whatever NumericValue returns into a decimal. If that value is a
      /// double outside decimal's range, or NaN, the conversion throws OverflowException.
      /// </summary>
      public decimal gxTpr_Valuenumber
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return Convert.ToDecimal( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.NumericValue) ;
         }

         set {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            decimal decimalValue;
            decimalValue = value;
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.NumericValue = decimalValue;
            SetDirty("Valuenumber");
         }

      }

      /// <summary>
      /// The date passes through unchanged in both directions; the setter marks Valuedate dirty.
      /// </summary>
      public System.DateTime gxTpr_Valuedate
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.DateValue ;
         }

         set {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference.DateValue = value;
            SetDirty("Valuedate");
         }

      }

      /// <summary>
      /// The getter never returns null, creating an ExcelCells if needed.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
            if ( GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = new ExcelCells() ;
            }
            return GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference ;
         }

         // Receives the ExcelCells from cells or cell and throws InvalidCastException for other
         // types. A null value makes the next access create a new ExcelCells.
         set {
            GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference = (ExcelCells)(value);
         }

      }

      /// <summary>
      /// Static backing, shared by every SdtExcelCellRange.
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

      public void initialize( )
      {
         return  ;
      }

      private static System.Collections.Hashtable mapper ;
      [ System.Xml.Serialization.XmlIgnoreAttribute( )]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// The wrapped cell block that all members read and write.
      /// </summary>
      protected ExcelCells GeneXusOffice_Office_Excel_Cells_ExcelCellRange_externalReference ;
   }

}
