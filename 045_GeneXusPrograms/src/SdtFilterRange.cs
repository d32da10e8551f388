using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One range of a filter: its operator (EQ, GT, LT, GE, LE, NE or IN) and the value, or the two
   /// values that bound it.
   /// </summary>
   [XmlRoot(ElementName="FilterRange")]
   [XmlType(TypeName="FilterRange" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFilterRange : GxUserType
   {
      public SdtFilterRange( )
      {
         /* Constructor for serialization */
         gxTv_SdtFilterRange_Operator = "";
         gxTv_SdtFilterRange_Value1 = "";
         gxTv_SdtFilterRange_Value2 = "";
      }

      public SdtFilterRange(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Writes each member under its name in the filter's JSON.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Operator", gxTv_SdtFilterRange_Operator, false);
         AddObjectProperty("Value1", gxTv_SdtFilterRange_Value1, false);
         AddObjectProperty("Value2", gxTv_SdtFilterRange_Value2, false);
      }

      [SoapElement(ElementName="Operator")]
      [XmlElement(ElementName="Operator")]
      public string gxTpr_Operator
      {
         get {
            return gxTv_SdtFilterRange_Operator ;
         }

         set {
            gxTv_SdtFilterRange_Operator = value;
            SetDirty("Operator");
         }

      }

      [SoapElement(ElementName="Value1")]
      [XmlElement(ElementName="Value1")]
      public string gxTpr_Value1
      {
         get {
            return gxTv_SdtFilterRange_Value1 ;
         }

         set {
            gxTv_SdtFilterRange_Value1 = value;
            SetDirty("Value1");
         }

      }

      [SoapElement(ElementName="Value2")]
      [XmlElement(ElementName="Value2")]
      public string gxTpr_Value2
      {
         get {
            return gxTv_SdtFilterRange_Value2 ;
         }

         set {
            gxTv_SdtFilterRange_Value2 = value;
            SetDirty("Value2");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFilterRange_Operator = "";
         gxTv_SdtFilterRange_Value1 = "";
         gxTv_SdtFilterRange_Value2 = "";
      }

      protected string gxTv_SdtFilterRange_Operator ;
      protected string gxTv_SdtFilterRange_Value1 ;
      protected string gxTv_SdtFilterRange_Value2 ;
   }

}
