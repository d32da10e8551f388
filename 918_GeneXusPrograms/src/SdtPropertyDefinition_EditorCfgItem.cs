using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One setting of a property's editor, as a key and a value (a combo editor keeps its items as JSON text under the key ComboItems).
   /// </summary>
   [XmlRoot(ElementName="PropertyDefinition.EditorCfgItem")]
   [XmlType(TypeName="PropertyDefinition.EditorCfgItem" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtPropertyDefinition_EditorCfgItem : GxUserType
   {
      public SdtPropertyDefinition_EditorCfgItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtPropertyDefinition_EditorCfgItem_Key = "";
         gxTv_SdtPropertyDefinition_EditorCfgItem_Value = "";
      }

      public SdtPropertyDefinition_EditorCfgItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtPropertyDefinition_EditorCfgItem_Key ;
         }

         set {
            gxTv_SdtPropertyDefinition_EditorCfgItem_Key = value;
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtPropertyDefinition_EditorCfgItem_Value ;
         }

         set {
            gxTv_SdtPropertyDefinition_EditorCfgItem_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtPropertyDefinition_EditorCfgItem_Key = "";
         gxTv_SdtPropertyDefinition_EditorCfgItem_Value = "";
      }

      protected string gxTv_SdtPropertyDefinition_EditorCfgItem_Key ;
      protected string gxTv_SdtPropertyDefinition_EditorCfgItem_Value ;
   }

}
