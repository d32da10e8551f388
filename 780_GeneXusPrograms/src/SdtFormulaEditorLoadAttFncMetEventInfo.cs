using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the formula editor to load its attributes, functions and metadata lists for the component named.
   /// </summary>
   [XmlRoot(ElementName="FormulaEditorLoadAttFncMetEventInfo")]
   [XmlType(TypeName="FormulaEditorLoadAttFncMetEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtFormulaEditorLoadAttFncMetEventInfo : GxUserType
   {
      public SdtFormulaEditorLoadAttFncMetEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtFormulaEditorLoadAttFncMetEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtFormulaEditorLoadAttFncMetEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtFormulaEditorLoadAttFncMetEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      public void initialize( )
      {
         gxTv_SdtFormulaEditorLoadAttFncMetEventInfo_Parentcomponent = "";
      }

      protected string gxTv_SdtFormulaEditorLoadAttFncMetEventInfo_Parentcomponent ;
   }

}
