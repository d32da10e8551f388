using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One row of the styles grid editor: a conditional style and whether the row is selected.
   /// </summary>
   [XmlRoot(ElementName="StyleRule")]
   [XmlType(TypeName="StyleRule" , Namespace="GXquery" )]
   [Serializable]
   public class SdtStyleRule : GxUserType
   {
      public SdtStyleRule( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtStyleRule( IGxContext context )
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
         AddObjectProperty("RuleSelected", gxTpr_Ruleselected, false);
         AddObjectProperty("ConditionalStyle", gxTpr_Conditionalstyle, false);
      }

      [XmlElement(ElementName="RuleSelected")]
      public bool gxTpr_Ruleselected
      {
         get {
            return gxTv_SdtStyleRule_Ruleselected ;
         }
         set {
            gxTv_SdtStyleRule_Ruleselected = value;
            SetDirty("Ruleselected");
         }
      }

      [XmlElement(ElementName="ConditionalStyle")]
      public SdtGXqueryConditionalStyle gxTpr_Conditionalstyle
      {
         get {
            return gxTv_SdtStyleRule_Conditionalstyle ;
         }
         set {
            gxTv_SdtStyleRule_Conditionalstyle = value;
            SetDirty("Conditionalstyle");
         }
      }

      public void initialize( )
      {
         gxTv_SdtStyleRule_Conditionalstyle = new SdtGXqueryConditionalStyle(context);
      }

      protected bool gxTv_SdtStyleRule_Ruleselected ;
      protected SdtGXqueryConditionalStyle gxTv_SdtStyleRule_Conditionalstyle ;
   }

}
