using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the queries tree to refresh the given node.
   /// </summary>
   [XmlRoot(ElementName="RefreshQueriesTreeEventInfo")]
   [XmlType(TypeName="RefreshQueriesTreeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRefreshQueriesTreeEventInfo : GxUserType
   {
      public SdtRefreshQueriesTreeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRefreshQueriesTreeEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("NodeId", gxTpr_Nodeid, includeState);
      }

      [XmlElement(ElementName="NodeId")]
      public string gxTpr_Nodeid
      {
         get {
            return gxTv_SdtRefreshQueriesTreeEventInfo_Nodeid ;
         }

         set {
            gxTv_SdtRefreshQueriesTreeEventInfo_Nodeid = value;
            SetDirty("Nodeid");
         }

      }

      public void initialize( )
      {
         gxTv_SdtRefreshQueriesTreeEventInfo_Nodeid = "";
      }

      protected string gxTv_SdtRefreshQueriesTreeEventInfo_Nodeid ;
   }

}
