/*
 * Wraps an ExcelAlignment so generated code can set vertical and horizontal alignment codes on it.
 * Both properties are write-only. Each one creates the ExcelAlignment if the field is null, stores
 * the int unchanged and marks the member with SetDirty. ExternalInstance hands the configured
 * object to other code.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.MSOffice.Excel.Style;
using System;
namespace GeneXus.Programs.genexusoffice.office.excel.style
{
   [Serializable]
   public class SdtExcelAlignment : GxUserType, IGxExternalObject
   {
      public SdtExcelAlignment( )
      {
      }

      public SdtExcelAlignment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// No range check happens here, so any int reaches VerticalAlignment, not only the codes
      /// listed by gxdomaincellverticalalignment.
      /// </summary>
      public int gxTpr_Vertical
      {
         set {
            if ( GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference = new ExcelAlignment() ;
            }
            GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference.VerticalAlignment = value;
            SetDirty("Vertical");
         }

      }

      /// <summary>
      /// Horizontal counterpart; the value goes to HorizontalAlignment unchecked, and it cannot be
      /// read back through this class.
      /// </summary>
      public int gxTpr_Horizontal
      {
         set {
            if ( GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference = new ExcelAlignment() ;
            }
            GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference.HorizontalAlignment = value;
            SetDirty("Horizontal");
         }

      }

      /// <summary>
      /// The getter never returns null. The setter casts to ExcelAlignment and throws
      /// InvalidCastException for other types.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
            if ( GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference == null )
            {
               GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference = new ExcelAlignment() ;
            }
            return GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference ;
         }

         set {
            GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference = (ExcelAlignment)(value);
         }

      }

      /// <summary>
      /// Static backing, shared by every SdtExcelAlignment.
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
      /// The wrapped alignment that both setters write to.
      /// </summary>
      protected ExcelAlignment GeneXusOffice_Office_Excel_Style_ExcelAlignment_externalReference ;
   }

}
