using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when a node is removed from the query structure: the query's name, the output format's id and the removed node's id.
   /// </summary>
   [XmlRoot(ElementName="RemoveNodeEventInfo")]
   [XmlType(TypeName="RemoveNodeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRemoveNodeEventInfo : GxUserType
   {
      public SdtRemoveNodeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRemoveNodeEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("OutputFormatId", gxTpr_Outputformatid, includeState);
         AddObjectProperty("NodeId", gxTpr_Nodeid, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtRemoveNodeEventInfo_Queryname ;
         }

         set {
            gxTv_SdtRemoveNodeEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="OutputFormatId")]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtRemoveNodeEventInfo_Outputformatid ;
         }

         set {
            gxTv_SdtRemoveNodeEventInfo_Outputformatid = value;
            SetDirty("Outputformatid");
         }

      }

      [XmlElement(ElementName="NodeId")]
      public string gxTpr_Nodeid
      {
         get {
            return gxTv_SdtRemoveNodeEventInfo_Nodeid ;
         }

         set {
            gxTv_SdtRemoveNodeEventInfo_Nodeid = value;
            SetDirty("Nodeid");
         }

      }

      public void initialize( )
      {
         gxTv_SdtRemoveNodeEventInfo_Queryname = "";
         gxTv_SdtRemoveNodeEventInfo_Outputformatid = "";
         gxTv_SdtRemoveNodeEventInfo_Nodeid = "";
      }

      protected string gxTv_SdtRemoveNodeEventInfo_Queryname ;
      protected string gxTv_SdtRemoveNodeEventInfo_Outputformatid ;
      protected string gxTv_SdtRemoveNodeEventInfo_Nodeid ;
   }

}
