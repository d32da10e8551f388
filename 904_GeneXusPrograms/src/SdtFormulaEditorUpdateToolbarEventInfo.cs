using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the FormulaEditorUpdateToolbar event sent between the panels through the dispatcher (parentcomponent, addattributevisible, addfunctionvisible, addparametervisible).
   /// </summary>
   [XmlRoot(ElementName="FormulaEditorUpdateToolbarEventInfo")]
   [XmlType(TypeName="FormulaEditorUpdateToolbarEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFormulaEditorUpdateToolbarEventInfo : GxUserType
   {
      public SdtFormulaEditorUpdateToolbarEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Parentcomponent = "";
      }

      public SdtFormulaEditorUpdateToolbarEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ParentComponent")]
      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [SoapElement(ElementName="AddAttributeVisible")]
      [XmlElement(ElementName="AddAttributeVisible")]
      public bool gxTpr_Addattributevisible
      {
         get {
            return gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addattributevisible ;
         }

         set {
            gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addattributevisible = value;
            SetDirty("Addattributevisible");
         }

      }

      [SoapElement(ElementName="AddFunctionVisible")]
      [XmlElement(ElementName="AddFunctionVisible")]
      public bool gxTpr_Addfunctionvisible
      {
         get {
            return gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addfunctionvisible ;
         }

         set {
            gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addfunctionvisible = value;
            SetDirty("Addfunctionvisible");
         }

      }

      [SoapElement(ElementName="AddParameterVisible")]
      [XmlElement(ElementName="AddParameterVisible")]
      public bool gxTpr_Addparametervisible
      {
         get {
            return gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addparametervisible ;
         }

         set {
            gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addparametervisible = value;
            SetDirty("Addparametervisible");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Parentcomponent = "";
      }

      protected string gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Parentcomponent ;
      protected bool gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addattributevisible ;
      protected bool gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addfunctionvisible ;
      protected bool gxTv_SdtFormulaEditorUpdateToolbarEventInfo_Addparametervisible ;
   }

}
