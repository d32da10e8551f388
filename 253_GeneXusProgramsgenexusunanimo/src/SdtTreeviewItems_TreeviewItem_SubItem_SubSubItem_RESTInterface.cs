// Written from its callers: the REST view of SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem, which SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface lists;
// every member reads and writes through to the wrapped entry.
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusunanimo
{
   [DataContract(Name = @"TreeviewItems.TreeviewItem.SubItem.SubSubItem", Namespace = "GeneXusUnanimo")]
   [GxJsonSerialization("wrapped")]
   public class SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_RESTInterface : GxGenericCollectionItem<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_RESTInterface( ) : base()
      {
      }

      public SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_RESTInterface( SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem psdt ) : base(psdt)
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

      [DataMember(Name="text", Order=1)]
      public System.String gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text;
         }
         set {
            sdt.gxTpr_Text = value;
         }
      }

      [DataMember(Name="icon", Order=2)]
      public System.String gxTpr_Icon
      {
         get {
            return sdt.gxTpr_Icon;
         }
         set {
            sdt.gxTpr_Icon = value;
         }
      }

      [DataMember(Name="target", Order=3)]
      public System.String gxTpr_Target
      {
         get {
            return sdt.gxTpr_Target;
         }
         set {
            sdt.gxTpr_Target = value;
         }
      }

      public SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem sdt
      {
         get {
            return (SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem)Sdt;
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
            sdt = new SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem() ;
         }
      }
   }

}
