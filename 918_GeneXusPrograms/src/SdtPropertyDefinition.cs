using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One property shown in the properties window: its name, the text shown for it, its category and type, the editor that edits it and that editor's settings as key/value items.
   /// </summary>
   [XmlRoot(ElementName="PropertyDefinition")]
   [XmlType(TypeName="PropertyDefinition" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtPropertyDefinition : GxUserType
   {
      public SdtPropertyDefinition( )
      {
         /* Constructor for serialization */
         gxTv_SdtPropertyDefinition_Name = "";
         gxTv_SdtPropertyDefinition_Displayname = "";
         gxTv_SdtPropertyDefinition_Category = "";
         gxTv_SdtPropertyDefinition_Type = "";
         gxTv_SdtPropertyDefinition_Editor = "";
      }

      public SdtPropertyDefinition(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtPropertyDefinition_Name ;
         }

         set {
            gxTv_SdtPropertyDefinition_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="DisplayName")]
      [XmlElement(ElementName="DisplayName")]
      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtPropertyDefinition_Displayname ;
         }

         set {
            gxTv_SdtPropertyDefinition_Displayname = value;
            SetDirty("Displayname");
         }

      }

      [SoapElement(ElementName="Category")]
      [XmlElement(ElementName="Category")]
      public string gxTpr_Category
      {
         get {
            return gxTv_SdtPropertyDefinition_Category ;
         }

         set {
            gxTv_SdtPropertyDefinition_Category = value;
            SetDirty("Category");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtPropertyDefinition_Type ;
         }

         set {
            gxTv_SdtPropertyDefinition_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Editor")]
      [XmlElement(ElementName="Editor")]
      public string gxTpr_Editor
      {
         get {
            return gxTv_SdtPropertyDefinition_Editor ;
         }

         set {
            gxTv_SdtPropertyDefinition_Editor = value;
            SetDirty("Editor");
         }

      }

      [SoapElement(ElementName="EditorCfg")]
      [XmlArray(ElementName="EditorCfg")]
      [XmlArrayItemAttribute(ElementName="EditorCfgItem" , IsNullable=false)]
      public GXBaseCollection<SdtPropertyDefinition_EditorCfgItem> gxTpr_Editorcfg
      {
         get {
            if ( gxTv_SdtPropertyDefinition_Editorcfg == null )
            {
               gxTv_SdtPropertyDefinition_Editorcfg = new GXBaseCollection<SdtPropertyDefinition_EditorCfgItem>( context, "PropertyDefinition.EditorCfgItem", "GXquery");
            }
            return gxTv_SdtPropertyDefinition_Editorcfg ;
         }

         set {
            gxTv_SdtPropertyDefinition_Editorcfg = value;
            SetDirty("Editorcfg");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtPropertyDefinition_Name = "";
         gxTv_SdtPropertyDefinition_Displayname = "";
         gxTv_SdtPropertyDefinition_Category = "";
         gxTv_SdtPropertyDefinition_Type = "";
         gxTv_SdtPropertyDefinition_Editor = "";
      }

      protected string gxTv_SdtPropertyDefinition_Name ;
      protected string gxTv_SdtPropertyDefinition_Displayname ;
      protected string gxTv_SdtPropertyDefinition_Category ;
      protected string gxTv_SdtPropertyDefinition_Type ;
      protected string gxTv_SdtPropertyDefinition_Editor ;
      protected GXBaseCollection<SdtPropertyDefinition_EditorCfgItem> gxTv_SdtPropertyDefinition_Editorcfg=null ;
   }

}
