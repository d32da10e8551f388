using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The style one value of a query field is shown with, and whether it passes on to the values below it.
   /// </summary>
   [XmlRoot(ElementName="GXqueryValueStyle")]
   [XmlType(TypeName="GXqueryValueStyle" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryValueStyle : GxUserType
   {
      public SdtGXqueryValueStyle( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryValueStyle( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Value", gxTv_SdtGXqueryValueStyle_Value, includeState);
         AddObjectProperty("Style", gxTv_SdtGXqueryValueStyle_Style, includeState);
         AddObjectProperty("Propagate", gxTv_SdtGXqueryValueStyle_Propagate, includeState);
      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGXqueryValueStyle_Value ;
         }

         set {
            gxTv_SdtGXqueryValueStyle_Value = value;
            SetDirty("Value");
         }

      }

      [XmlElement(ElementName="Style")]
      public string gxTpr_Style
      {
         get {
            return gxTv_SdtGXqueryValueStyle_Style ;
         }

         set {
            gxTv_SdtGXqueryValueStyle_Style = value;
            SetDirty("Style");
         }

      }

      [XmlElement(ElementName="Propagate")]
      public bool gxTpr_Propagate
      {
         get {
            return gxTv_SdtGXqueryValueStyle_Propagate ;
         }

         set {
            gxTv_SdtGXqueryValueStyle_Propagate = value;
            SetDirty("Propagate");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryValueStyle_Value = "";
         gxTv_SdtGXqueryValueStyle_Style = "";
         gxTv_SdtGXqueryValueStyle_Propagate = false;
      }

      protected string gxTv_SdtGXqueryValueStyle_Value ;
      protected string gxTv_SdtGXqueryValueStyle_Style ;
      protected bool gxTv_SdtGXqueryValueStyle_Propagate ;
   }

}
