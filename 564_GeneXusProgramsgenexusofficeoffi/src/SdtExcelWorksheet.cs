/*
 * Wraps one ExcelWorksheet so generated code can rename, copy, protect, read the name of and hide
 * or show a sheet, forwarding each call to that object. SdtExcelSpreadsheet.gxTpr_Currentworksheet
 * supplies the sheet through ExternalInstance. Without that, every member creates a new
 * ExcelWorksheet when the field is null and acts on it.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.MSOffice.Excel.Poi.Xssf;
using System;
namespace GeneXus.Programs.genexusoffice.office.excel
{
   [Serializable]
   public class SdtExcelWorksheet : GxUserType, IGxExternalObject
   {
      public SdtExcelWorksheet( )
      {
      }

      /// <summary>
      /// Stores the context and runs the empty initialize hook.
      /// </summary>
      public SdtExcelWorksheet( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same lookup as in the spreadsheet class: the static table starts empty, so non-null keys
      /// return null and a null key throws.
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
      /// Passes the new name, held in gxTp_Character, to Rename and returns its result.
      /// </summary>
      public bool rename( string gxTp_Character )
      {
         if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
         }
         return GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.Rename( gxTp_Character) ;
      }

      /// <summary>
      /// Forwards the copy's name to Copy. This object's field still refers to the original
      /// ExcelWorksheet afterwards.
      /// </summary>
      public bool copy( string gxTp_newName )
      {
         if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
         }
         return GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.Copy( gxTp_newName) ;
      }

      /// <summary>
      /// Passes the password to SetProtected and returns nothing.
      /// </summary>
      public void setprotected( string gxTp_password )
      {
         if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
         {
            GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
         }
         GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.SetProtected( gxTp_password);
         return  ;
      }

      /// <summary>
      /// Read-only; the name is read from the wrapped sheet on each access.
      /// </summary>
      public string gxTpr_Name
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
            }
            return GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.Name ;
         }

      }

      /// <summary>
      /// Both reading and writing go to the wrapped sheet; the setter also calls SetDirty with
      /// "Hidden".
      /// </summary>
      public bool gxTpr_Hidden
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
            }
            return GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.Hidden ;
         }

         set {
            if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
            }
            GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference.Hidden = value;
            SetDirty("Hidden");
         }

      }

      /// <summary>
      /// The getter never returns null. The setter casts to ExcelWorksheet, and assigning null
      /// makes the next access create a fresh sheet object.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
            if ( GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference == null )
            {
               GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = new ExcelWorksheet() ;
            }
            return GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference ;
         }

         set {
            GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference = (ExcelWorksheet)(value);
         }

      }

      /// <summary>
      /// Static backing, shared by every SdtExcelWorksheet.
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
      /// The wrapped sheet, either set through ExternalInstance or created lazily.
      /// </summary>
      protected ExcelWorksheet GeneXusOffice_Office_Excel_ExcelWorksheet_externalReference ;
   }

}
