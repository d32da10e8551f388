using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The REST view of one node of the queries tree, as the query API reads it
   /// (Name, Description, Type).
   /// </summary>
   [DataContract(Name=@"GXQueryQueriesTreeNode", Namespace="GXquery")]
   public class SdtGXQueryQueriesTreeNode_RESTInterface : GxGenericCollectionItem<SdtGXQueryQueriesTreeNode>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXQueryQueriesTreeNode_RESTInterface( ) : base(new SdtGXQueryQueriesTreeNode())
      {
      }

      public SdtGXQueryQueriesTreeNode_RESTInterface( SdtGXQueryQueriesTreeNode psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Description", Order=1)]
      public string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }
         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name="Type", Order=2)]
      public string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }
         set {
            sdt.gxTpr_Type = value;
         }
      }

      public SdtGXQueryQueriesTreeNode sdt
      {
         get {
            return (SdtGXQueryQueriesTreeNode)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization runs no constructor, so the wrapped node is made here
      /// before the first setter needs it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXQueryQueriesTreeNode() ;
         }
      }
   }
}
