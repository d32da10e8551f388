// Written from its callers: SdtSidebarItems_SidebarItem_SubItem's list of deeper entries (its XML items "SubSubItem",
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
   [XmlRoot(ElementName="SidebarItems.SidebarItem.SubItem.SubSubItem")]
   [XmlType(TypeName="SidebarItems.SidebarItem.SubItem.SubSubItem" , Namespace="GeneXusUnanimo" )]
   [Serializable]
   public class SdtSidebarItems_SidebarItem_SubItem_SubSubItem : GxUserType
   {
      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      public SdtSidebarItems_SidebarItem_SubItem_SubSubItem( )
      {
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target = "";
      }

      public SdtSidebarItems_SidebarItem_SubItem_SubSubItem( IGxContext context )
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
         AddObjectProperty("title", gxTpr_Title, false);
         AddObjectProperty("target", gxTpr_Target, false);
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id ;
         }
         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="title")]
      [XmlElement(ElementName="title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title ;
         }
         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title = value;
            SetDirty("Title");
         }
      }

      [SoapElement(ElementName="target")]
      [XmlElement(ElementName="target")]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target ;
         }
         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target = value;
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
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target = "";
         return  ;
      }

      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id ;
      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title ;
      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target ;
   }

}
