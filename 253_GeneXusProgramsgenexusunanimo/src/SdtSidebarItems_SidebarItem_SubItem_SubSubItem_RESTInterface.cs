// Written from its callers: the REST view of SdtSidebarItems_SidebarItem_SubItem_SubSubItem, which SdtSidebarItems_SidebarItem_SubItem_RESTInterface lists;
// every member reads and writes through to the wrapped entry.
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusunanimo
{
   [DataContract(Name = @"SidebarItems.SidebarItem.SubItem.SubSubItem", Namespace = "GeneXusUnanimo")]
   [GxJsonSerialization("wrapped")]
   public class SdtSidebarItems_SidebarItem_SubItem_SubSubItem_RESTInterface : GxGenericCollectionItem<SdtSidebarItems_SidebarItem_SubItem_SubSubItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSidebarItems_SidebarItem_SubItem_SubSubItem_RESTInterface( ) : base()
      {
      }

      public SdtSidebarItems_SidebarItem_SubItem_SubSubItem_RESTInterface( SdtSidebarItems_SidebarItem_SubItem_SubSubItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="id", Order=0)]
      public System.String gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id;
         }
         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="title", Order=1)]
      public System.String gxTpr_Title
      {
         get {
            return sdt.gxTpr_Title;
         }
         set {
            sdt.gxTpr_Title = value;
         }
      }

      [DataMember(Name="target", Order=2)]
      public System.String gxTpr_Target
      {
         get {
            return sdt.gxTpr_Target;
         }
         set {
            sdt.gxTpr_Target = value;
         }
      }

      public SdtSidebarItems_SidebarItem_SubItem_SubSubItem sdt
      {
         get {
            return (SdtSidebarItems_SidebarItem_SubItem_SubSubItem)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem() ;
         }
      }
   }

}
