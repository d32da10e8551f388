using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The query parameters (GXqueryParameter items) a component lets the formula editor offer, and the component that sets them.
   /// </summary>
   [XmlRoot(ElementName="FormulaEditorSetValidParametersEventInfo")]
   [XmlType(TypeName="FormulaEditorSetValidParametersEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtFormulaEditorSetValidParametersEventInfo : GxUserType
   {
      public SdtFormulaEditorSetValidParametersEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtFormulaEditorSetValidParametersEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("ValidParameters", gxTpr_Validparameters, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtFormulaEditorSetValidParametersEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtFormulaEditorSetValidParametersEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="ValidParameters")]
      public IGxCollection gxTpr_Validparameters
      {
         get {
            return gxTv_SdtFormulaEditorSetValidParametersEventInfo_Validparameters ;
         }

         set {
            gxTv_SdtFormulaEditorSetValidParametersEventInfo_Validparameters = value;
            SetDirty("Validparameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtFormulaEditorSetValidParametersEventInfo_Parentcomponent = "";
         gxTv_SdtFormulaEditorSetValidParametersEventInfo_Validparameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
      }

      protected string gxTv_SdtFormulaEditorSetValidParametersEventInfo_Parentcomponent ;
      protected IGxCollection gxTv_SdtFormulaEditorSetValidParametersEventInfo_Validparameters ;
   }

}
