using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives the tree node of one of the trees' fixed folders, by its id: "gxplMyQueriesNode"
   /// (Queries), "gxplSharedQueriesNode" (Shared queries), "gxplAllAttributesNode" and
   /// "gxplAllowedAttributesNode" (Attributes), with the captions the panels give these nodes. A
   /// folder is no leaf; an id of no fixed folder gets its id as text.
   /// (Written for this build from its callers, the queries and attributes tree handlers; no part
   /// holds it.)
   /// </summary>
   public class getspecialtreenode : GXProcedure
   {
      public getspecialtreenode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_NodeId ,
                           out SdtgxuiTreeviewNode aP1_TreeNode )
      {
         this.AV8NodeId = aP0_NodeId;
         initialize();
         executePrivate();
         aP1_TreeNode=this.AV9TreeNode;
      }

      void executePrivate( )
      {
         AV9TreeNode.gxTpr_Id = AV8NodeId;
         if ( StringUtil.StrCmp(AV8NodeId, "gxplMyQueriesNode") == 0 )
         {
            AV9TreeNode.gxTpr_Text = context.GetMessage( "Queries", "");
         }
         else if ( StringUtil.StrCmp(AV8NodeId, "gxplSharedQueriesNode") == 0 )
         {
            AV9TreeNode.gxTpr_Text = context.GetMessage( "Shared queries", "");
         }
         else if ( ( StringUtil.StrCmp(AV8NodeId, "gxplAllAttributesNode") == 0 ) || ( StringUtil.StrCmp(AV8NodeId, "gxplAllowedAttributesNode") == 0 ) )
         {
            AV9TreeNode.gxTpr_Text = context.GetMessage( "Attributes", "");
         }
         else
         {
            AV9TreeNode.gxTpr_Text = AV8NodeId;
         }
         AV9TreeNode.gxTpr_Leaf = false;
      }

      public override void initialize( )
      {
         AV9TreeNode = new SdtgxuiTreeviewNode(context);
      }

      private string AV8NodeId ;
      private SdtgxuiTreeviewNode AV9TreeNode ;
   }

}
