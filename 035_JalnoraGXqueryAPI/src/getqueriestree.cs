/*
 * Fetches one level of the GXquery queries tree: given a parent node's type and name, it asks
 * gxquery_getqueriestreeservice for the query and folder nodes under that parent. The checked
 * session context and both parent fields are serialized as a GetQueriesTree request and posted
 * through callrestservice. When the error code is 0, the node list and error list are returned as
 * the service produced them. Any other code lets makegxqueryerrors build the error list, and the
 * node list stays the empty collection created on entry. Unlike getqueries, the returned nodes are
 * not stamped with the session. All three entry points go through initialize, executePrivate and
 * cleanup in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.GXquery.API{
#pragma warning disable 219
   public class getqueriestree : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context with loaded data stores, and IsMain true makes
      /// cleanup close its connections.
      /// </summary>
      public getqueriestree( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Constructor for use inside another procedure: shares that procedure's context and leaves
      /// its connections open.
      /// </summary>
      public getqueriestree( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both output collections are created before initialize, which leaves them alone, so a
      /// failed call still returns an empty node list next to the errors.
      /// </summary>
      public void execute( SdtSessionSDT aP0_SessionSDT ,
                           string aP1_ParentNodeType ,
                           string aP2_ParentNodeName ,
                           out IGxCollection aP3_ErrorSDTs ,
                           out IGxCollection aP4_QueryOrFolderNodeSDTs )
      {
         this.AV31SessionSDT = aP0_SessionSDT;
         this.AV25ParentNodeType = aP1_ParentNodeType;
         this.AV26ParentNodeName = aP2_ParentNodeName;
         this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV27QueryOrFolderNodeSDTs = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP3_ErrorSDTs=this.AV11ErrorSDTs;
         aP4_QueryOrFolderNodeSDTs=this.AV27QueryOrFolderNodeSDTs;
      }

      /// <summary>
      /// Returns the node list directly and the errors through the out parameter; otherwise it
      /// works the same as execute.
      /// </summary>
      public IGxCollection executeUdp( SdtSessionSDT aP0_SessionSDT ,
                                       string aP1_ParentNodeType ,
                                       string aP2_ParentNodeName ,
                                       out IGxCollection aP3_ErrorSDTs )
      {
         this.AV31SessionSDT = aP0_SessionSDT;
         this.AV25ParentNodeType = aP1_ParentNodeType;
         this.AV26ParentNodeName = aP2_ParentNodeName;
         this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV27QueryOrFolderNodeSDTs = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP3_ErrorSDTs=this.AV11ErrorSDTs;
         aP4_QueryOrFolderNodeSDTs=this.AV27QueryOrFolderNodeSDTs;
         return AV27QueryOrFolderNodeSDTs ;
      }

      public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
                                 string aP1_ParentNodeType ,
                                 string aP2_ParentNodeName ,
                                 out IGxCollection aP3_ErrorSDTs ,
                                 out IGxCollection aP4_QueryOrFolderNodeSDTs )
      {
         getqueriestree objgetqueriestree;
         objgetqueriestree = new getqueriestree();
         objgetqueriestree.AV31SessionSDT = aP0_SessionSDT;
         objgetqueriestree.AV25ParentNodeType = aP1_ParentNodeType;
         objgetqueriestree.AV26ParentNodeName = aP2_ParentNodeName;
         objgetqueriestree.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         objgetqueriestree.AV27QueryOrFolderNodeSDTs = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API") ;
         // The work is handed to a new instance on the thread pool, so this call may return before
         // the service answers; the submit config copies the caller's context settings to it.
         objgetqueriestree.context.SetSubmitInitialConfig(context);
         objgetqueriestree.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetqueriestree);
         aP3_ErrorSDTs=this.AV11ErrorSDTs;
         aP4_QueryOrFolderNodeSDTs=this.AV27QueryOrFolderNodeSDTs;
      }

      /// <summary>
      /// Background entry point: logs an exception from executePrivate under "Design" and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getqueriestree)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The session must pass through checksessioncontext, by ref, before its context is copied
         // into the request.
         new checksessioncontext(context ).execute( ref  AV31SessionSDT) ;
         AV12GXquery_GetQueriesTree_Input.gxTpr_Gxquerycontext = AV31SessionSDT.gxTpr_Sessioncontext;
         // The parent type and name are sent as given; no check or default is applied to them
         // here.
         AV12GXquery_GetQueriesTree_Input.gxTpr_Parentnodetype = AV25ParentNodeType;
         AV12GXquery_GetQueriesTree_Input.gxTpr_Parentnodename = AV26ParentNodeName;
         AV20ServiceInput_JSON = AV12GXquery_GetQueriesTree_Input.ToJSonString(false);
         // Session-bound REST call with flag true, using the session's own connection; ErrCode 0
         // is the only value treated as success.
         new callrestservice(context ).execute(  AV31SessionSDT.gxTpr_Connection,  AV31SessionSDT,  true,  "gxquery_getqueriestreeservice",  AV20ServiceInput_JSON, out  AV21ServiceOutput_JSON, out  AV9ErrCode, out  AV10ErrDescription) ;
         if ( AV9ErrCode == 0 )
         {
            AV13GXquery_GetQueriesTree_Output.FromJSonString(AV21ServiceOutput_JSON);
            // The node and error lists are taken straight from the parsed response; the nodes get
            // no further processing here.
            AV27QueryOrFolderNodeSDTs = AV13GXquery_GetQueriesTree_Output.gxTpr_Nodes;
            AV11ErrorSDTs = AV13GXquery_GetQueriesTree_Output.gxTpr_Gxqueryerrors;
         }
         else
         {
            // On a transport error, makegxqueryerrors writes a new list into the temporary through
            // its out argument, and that list replaces the result.
            GXt_objcol_SdtErrorSDT1 = AV11ErrorSDTs;
            new makegxqueryerrors(context ).execute(  AV9ErrCode,  AV10ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
            AV11ErrorSDTs = GXt_objcol_SdtErrorSDT1;
         }
         cleanup();
      }

      /// <summary>
      /// Ends every run: closes connections only for a standalone instance and then calls
      /// exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Run before each execution to create new request and response objects, empty the strings
      /// and set Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV12GXquery_GetQueriesTree_Input = new SdtGXquery_GetQueriesTree_Input(context);
         AV20ServiceInput_JSON = "";
         AV21ServiceOutput_JSON = "";
         AV10ErrDescription = "";
         AV13GXquery_GetQueriesTree_Output = new SdtGXquery_GetQueriesTree_Output(context);
         GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9ErrCode ;
      /// <summary>
      /// Parent node type and name copied from the caller and sent unchanged in the request.
      /// </summary>
      private string AV25ParentNodeType ;
      private string AV26ParentNodeName ;
      private string AV20ServiceInput_JSON ;
      private string AV21ServiceOutput_JSON ;
      private string AV10ErrDescription ;
      private IGxCollection aP3_ErrorSDTs ;
      private IGxCollection aP4_QueryOrFolderNodeSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection AV11ErrorSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection GXt_objcol_SdtErrorSDT1 ;
      [ObjectCollection(ItemType=typeof( SdtQueriesTreeNodeSDT ))]
      private IGxCollection AV27QueryOrFolderNodeSDTs ;
      private SdtGXquery_GetQueriesTree_Input AV12GXquery_GetQueriesTree_Input ;
      private SdtGXquery_GetQueriesTree_Output AV13GXquery_GetQueriesTree_Output ;
      private SdtSessionSDT AV31SessionSDT ;
   }

}
