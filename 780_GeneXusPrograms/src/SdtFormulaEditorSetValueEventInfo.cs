using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What a component tells the formula editor to show: the text of the formula, and the component that asks.
   /// </summary>
   [XmlRoot(ElementName="FormulaEditorSetValueEventInfo")]
   [XmlType(TypeName="FormulaEditorSetValueEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtFormulaEditorSetValueEventInfo : GxUserType
   {
      public SdtFormulaEditorSetValueEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtFormulaEditorSetValueEventInfo( IGxContext context )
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
            return gxTv_SdtFormulaEditorSetValueEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtFormulaEditorSetValueEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtFormulaEditorSetValueEventInfo_Value ;
         }

         set {
            gxTv_SdtFormulaEditorSetValueEventInfo_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         gxTv_SdtFormulaEditorSetValueEventInfo_Parentcomponent = "";
         gxTv_SdtFormulaEditorSetValueEventInfo_Value = "";
      }

      protected string gxTv_SdtFormulaEditorSetValueEventInfo_Parentcomponent ;
      protected string gxTv_SdtFormulaEditorSetValueEventInfo_Value ;
   }

}
