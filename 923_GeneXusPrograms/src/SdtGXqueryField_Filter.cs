using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Which values of a query field the viewer shows or hides.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField.Filter")]
   [XmlType(TypeName="GXqueryField.Filter" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField_Filter : GxUserType
   {
      public SdtGXqueryField_Filter( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField_Filter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTv_SdtGXqueryField_Filter_Type, includeState);
         AddObjectProperty("Values", gxTv_SdtGXqueryField_Filter_Values, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXqueryField_Filter_Type ;
         }

         set {
            gxTv_SdtGXqueryField_Filter_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtGXqueryField_Filter_Values ;
         }

         set {
            gxTv_SdtGXqueryField_Filter_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_Filter_Type = "";
         gxTv_SdtGXqueryField_Filter_Values = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtGXqueryField_Filter_Type ;
      protected IGxCollection gxTv_SdtGXqueryField_Filter_Values ;
   }

}
