// Written from its callers: SdtTreeviewItems_TreeviewItem_SubItem's list of deeper entries (its XML items "SubSubItem",
// its JSON and REST views) holds these; the innermost level, so it carries the scalar members of the
// level above and no list of its own.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusunanimo
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="TreeviewItems.TreeviewItem.SubItem.SubSubItem")]
   [XmlType(TypeName="TreeviewItems.TreeviewItem.SubItem.SubSubItem" , Namespace="GeneXusUnanimo" )]
   [Serializable]
   public class SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem : GxUserType
   {
      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      public SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem( )
      {
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Id = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Text = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Icon = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Target = "";
      }

      public SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("text", gxTpr_Text, false);
         AddObjectProperty("icon", gxTpr_Icon, false);
         AddObjectProperty("target", gxTpr_Target, false);
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Id ;
         }
         set {
            gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Text ;
         }
         set {
            gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Text = value;
            SetDirty("Text");
         }
      }

      [SoapElement(ElementName="icon")]
      [XmlElement(ElementName="icon")]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Icon ;
         }
         set {
            gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Icon = value;
            SetDirty("Icon");
         }
      }

      [SoapElement(ElementName="target")]
      [XmlElement(ElementName="target")]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Target ;
         }
         set {
            gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Target = value;
            SetDirty("Target");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      [XmlIgnore]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Id = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Text = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Icon = "";
         gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Target = "";
         return  ;
      }

      protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Id ;
      protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Text ;
      protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Icon ;
      protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_Target ;
   }

}
