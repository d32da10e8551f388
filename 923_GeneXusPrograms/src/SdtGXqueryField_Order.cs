using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// How a query field's values are ordered, and the custom order of its values.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField.Order")]
   [XmlType(TypeName="GXqueryField.Order" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField_Order : GxUserType
   {
      public SdtGXqueryField_Order( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField_Order( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTv_SdtGXqueryField_Order_Type, includeState);
         AddObjectProperty("Values", gxTv_SdtGXqueryField_Order_Values, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXqueryField_Order_Type ;
         }

         set {
            gxTv_SdtGXqueryField_Order_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtGXqueryField_Order_Values ;
         }

         set {
            gxTv_SdtGXqueryField_Order_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_Order_Type = "";
         gxTv_SdtGXqueryField_Order_Values = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtGXqueryField_Order_Type ;
      protected IGxCollection gxTv_SdtGXqueryField_Order_Values ;
   }

}
