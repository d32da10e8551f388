/*
 * Builds the information record for a named query. executePrivate first loads the current session
 * through gxquerysdloadsession, then puts the query name and that session on a fresh query object
 * and asks it for its information through getinformation. The record returned there replaces the
 * empty one that each entry point creates, and it is what the caller receives. Errors that
 * getinformation reports are kept in a field and are not passed back to the caller. When built
 * with a context, the session loader and this procedure share that context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.GXquery.SD {
   public class gxquerysdgetqueryinfo : GXProcedure
   {
      private string AV26QueryName ;
      private SdtGXqueryQueryInfo aP1_GXqueryQueryInfo ;
      /// <summary>
      /// Receives the error list from getinformation; nothing in this procedure reads it
      /// afterwards.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9Errors ;
      private SdtGXqueryQueryInfo AV24GXqueryQueryInfo ;
      private SdtGXquerySession AV11GXquerySession ;
      private SdtGXquerySession GXt_SdtGXquerySession1 ;
      private SdtGXqueryQuery AV30GXqueryQuery ;

      public gxquerysdgetqueryinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdgetqueryinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           out SdtGXqueryQueryInfo aP1_GXqueryQueryInfo )
      {
         this.AV26QueryName = aP0_QueryName;
         // The empty record is later replaced by the result of getinformation, so it is what the
         // caller gets only if that step never runs.
         this.AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context) ;
         initialize();
         executePrivate();
         aP1_GXqueryQueryInfo=this.AV24GXqueryQueryInfo;
      }

      public SdtGXqueryQueryInfo executeUdp( string aP0_QueryName )
      {
         this.AV26QueryName = aP0_QueryName;
         this.AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context) ;
         initialize();
         executePrivate();
         aP1_GXqueryQueryInfo=this.AV24GXqueryQueryInfo;
         return AV24GXqueryQueryInfo ;
      }

      public void executeSubmit( string aP0_QueryName ,
                                 out SdtGXqueryQueryInfo aP1_GXqueryQueryInfo )
      {
         gxquerysdgetqueryinfo objgxquerysdgetqueryinfo;
         objgxquerysdgetqueryinfo = new gxquerysdgetqueryinfo();
         objgxquerysdgetqueryinfo.AV26QueryName = aP0_QueryName;
         objgxquerysdgetqueryinfo.AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context) ;
         objgxquerysdgetqueryinfo.context.SetSubmitInitialConfig(context);
         objgxquerysdgetqueryinfo.initialize();
         // The queued instance does the work, while the out value is this instance's empty record
         // created just above.
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object)(objgxquerysdgetqueryinfo));
         aP1_GXqueryQueryInfo=this.AV24GXqueryQueryInfo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdgetqueryinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The session is loaded on every call rather than cached, so each lookup uses the current
         // session data and connection settings.
         GXt_SdtGXquerySession1 = AV11GXquerySession;
         new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
         AV11GXquerySession = GXt_SdtGXquerySession1;
         // Name and Session must both be set before getinformation runs, since it is the only
         // input the query object receives here.
         AV30GXqueryQuery.gxTpr_Name = AV26QueryName;
         AV30GXqueryQuery.gxTpr_Session = AV11GXquerySession;
         AV24GXqueryQueryInfo = AV30GXqueryQuery.getinformation( out  AV9Errors) ;
         cleanup();
      }

      public override void cleanup( )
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

      public override void initialize( )
      {
         AV11GXquerySession = new SdtGXquerySession(context);
         GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
         // A new query object on each run keeps an earlier name or session from carrying over.
         AV30GXqueryQuery = new SdtGXqueryQuery(context);
         AV9Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         context.Gx_err = 0;
      }

   }

}
