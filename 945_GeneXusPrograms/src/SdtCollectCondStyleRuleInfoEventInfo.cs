using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What the styles grid editor asks the page for, for one rule row (RuleId, StylesType), and
   /// what the page gives back: whether the row is visible and selected, its operator, values and
   /// style.
   /// </summary>
   [XmlRoot(ElementName="CollectCondStyleRuleInfoEventInfo")]
   [XmlType(TypeName="CollectCondStyleRuleInfoEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtCollectCondStyleRuleInfoEventInfo : GxUserType
   {
      public SdtCollectCondStyleRuleInfoEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCollectCondStyleRuleInfoEventInfo( IGxContext context )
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
         AddObjectProperty("RuleId", gxTpr_Ruleid, false);
         AddObjectProperty("StylesType", gxTpr_Stylestype, false);
         AddObjectProperty("Visible", gxTpr_Visible, false);
         AddObjectProperty("Selected", gxTpr_Selected, false);
         AddObjectProperty("Operator", gxTpr_Operator, false);
         AddObjectProperty("Value1", gxTpr_Value1, false);
         AddObjectProperty("Value2", gxTpr_Value2, false);
         AddObjectProperty("Style", gxTpr_Style, false);
      }

      [XmlElement(ElementName="RuleId")]
      public short gxTpr_Ruleid
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Ruleid ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Ruleid = value;
            SetDirty("Ruleid");
         }
      }

      [XmlElement(ElementName="StylesType")]
      public string gxTpr_Stylestype
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Stylestype ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Stylestype = value;
            SetDirty("Stylestype");
         }
      }

      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Visible ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Visible = value;
            SetDirty("Visible");
         }
      }

      [XmlElement(ElementName="Selected")]
      public bool gxTpr_Selected
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Selected ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Selected = value;
            SetDirty("Selected");
         }
      }

      [XmlElement(ElementName="Operator")]
      public string gxTpr_Operator
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Operator ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Operator = value;
            SetDirty("Operator");
         }
      }

      [XmlElement(ElementName="Value1")]
      public string gxTpr_Value1
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value1 ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value1 = value;
            SetDirty("Value1");
         }
      }

      [XmlElement(ElementName="Value2")]
      public string gxTpr_Value2
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value2 ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value2 = value;
            SetDirty("Value2");
         }
      }

      [XmlElement(ElementName="Style")]
      public string gxTpr_Style
      {
         get {
            return gxTv_SdtCollectCondStyleRuleInfoEventInfo_Style ;
         }
         set {
            gxTv_SdtCollectCondStyleRuleInfoEventInfo_Style = value;
            SetDirty("Style");
         }
      }

      public void initialize( )
      {
         gxTv_SdtCollectCondStyleRuleInfoEventInfo_Stylestype = "";
         gxTv_SdtCollectCondStyleRuleInfoEventInfo_Operator = "";
         gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value1 = "";
         gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value2 = "";
         gxTv_SdtCollectCondStyleRuleInfoEventInfo_Style = "";
      }

      protected short gxTv_SdtCollectCondStyleRuleInfoEventInfo_Ruleid ;
      protected string gxTv_SdtCollectCondStyleRuleInfoEventInfo_Stylestype ;
      protected bool gxTv_SdtCollectCondStyleRuleInfoEventInfo_Visible ;
      protected bool gxTv_SdtCollectCondStyleRuleInfoEventInfo_Selected ;
      protected string gxTv_SdtCollectCondStyleRuleInfoEventInfo_Operator ;
      protected string gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value1 ;
      protected string gxTv_SdtCollectCondStyleRuleInfoEventInfo_Value2 ;
      protected string gxTv_SdtCollectCondStyleRuleInfoEventInfo_Style ;
   }

}
