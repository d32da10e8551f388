using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the formula editor gives back to the component that asked for its formula: the formula's text.
   /// </summary>
   [XmlRoot(ElementName="FormulaEditorGetValueEventInfo")]
   [XmlType(TypeName="FormulaEditorGetValueEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtFormulaEditorGetValueEventInfo : GxUserType
   {
      public SdtFormulaEditorGetValueEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtFormulaEditorGetValueEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("Value", gxTpr_Value, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtFormulaEditorGetValueEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtFormulaEditorGetValueEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtFormulaEditorGetValueEventInfo_Value ;
         }

         set {
            gxTv_SdtFormulaEditorGetValueEventInfo_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         gxTv_SdtFormulaEditorGetValueEventInfo_Parentcomponent = "";
         gxTv_SdtFormulaEditorGetValueEventInfo_Value = "";
      }

      protected string gxTv_SdtFormulaEditorGetValueEventInfo_Parentcomponent ;
      protected string gxTv_SdtFormulaEditorGetValueEventInfo_Value ;
   }

}
