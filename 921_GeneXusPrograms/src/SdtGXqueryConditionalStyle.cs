using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A conditional style of a query field: the style applies to the values that meet the
   /// operator with Value1 (and Value2 for a range). The query editor keeps them, the styles grid
   /// edits them, and they go on to the query viewer's conditional styles.
   /// </summary>
   [XmlRoot(ElementName="GXqueryConditionalStyle")]
   [XmlType(TypeName="GXqueryConditionalStyle" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryConditionalStyle : GxUserType
   {
      public SdtGXqueryConditionalStyle( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryConditionalStyle( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Operator", gxTpr_Operator, false);
         AddObjectProperty("Value1", gxTpr_Value1, false);
         AddObjectProperty("Value2", gxTpr_Value2, false);
         AddObjectProperty("Style", gxTpr_Style, false);
      }

      [XmlElement(ElementName="Operator")]
      public string gxTpr_Operator
      {
         get {
            return gxTv_SdtGXqueryConditionalStyle_Operator ;
         }
         set {
            gxTv_SdtGXqueryConditionalStyle_Operator = value;
            SetDirty("Operator");
         }
      }

      [XmlElement(ElementName="Value1")]
      public string gxTpr_Value1
      {
         get {
            return gxTv_SdtGXqueryConditionalStyle_Value1 ;
         }
         set {
            gxTv_SdtGXqueryConditionalStyle_Value1 = value;
            SetDirty("Value1");
         }
      }

      [XmlElement(ElementName="Value2")]
      public string gxTpr_Value2
      {
         get {
            return gxTv_SdtGXqueryConditionalStyle_Value2 ;
         }
         set {
            gxTv_SdtGXqueryConditionalStyle_Value2 = value;
            SetDirty("Value2");
         }
      }

      [XmlElement(ElementName="Style")]
      public string gxTpr_Style
      {
         get {
            return gxTv_SdtGXqueryConditionalStyle_Style ;
         }
         set {
            gxTv_SdtGXqueryConditionalStyle_Style = value;
            SetDirty("Style");
         }
      }

      public void initialize( )
      {
         gxTv_SdtGXqueryConditionalStyle_Operator = "";
         gxTv_SdtGXqueryConditionalStyle_Value1 = "";
         gxTv_SdtGXqueryConditionalStyle_Value2 = "";
         gxTv_SdtGXqueryConditionalStyle_Style = "";
      }

      protected string gxTv_SdtGXqueryConditionalStyle_Operator ;
      protected string gxTv_SdtGXqueryConditionalStyle_Value1 ;
      protected string gxTv_SdtGXqueryConditionalStyle_Value2 ;
      protected string gxTv_SdtGXqueryConditionalStyle_Style ;
   }

}
