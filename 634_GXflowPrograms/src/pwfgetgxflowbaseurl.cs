/*
 * Returns the script path of the current HTTP request as a base URL, with the "/servlet" text
 * removed when the caller passes 1. execute hands the result back through an out parameter and
 * executeUdp returns it; both reset the result, call initialize to build the request wrapper, and
 * then run executePrivate, which reads the path, applies the removal and calls cleanup.
 * executeSubmit instead configures a separate instance and runs it on a thread-pool thread. The
 * configuration-backed properties cache their values in static fields that all instances share.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class pwfgetgxflowbaseurl : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates its own context and loads its data stores, and
      /// IsMain makes cleanup close the connections it opened.
      /// </summary>
      public pwfgetgxflowbaseurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context, and IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfgetgxflowbaseurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_excludeServlet ,
                           out string aP1_baseUrl )
      {
         this.AV25excludeServlet = aP0_excludeServlet;
         this.AV21baseUrl = "" ;
         // initialize has to run before executePrivate, because it creates AV26HttpRequest, which
         // executePrivate reads.
         initialize();
         executePrivate();
         aP1_baseUrl=this.AV21baseUrl;
      }

      public string executeUdp( short aP0_excludeServlet )
      {
         this.AV25excludeServlet = aP0_excludeServlet;
         this.AV21baseUrl = "" ;
         initialize();
         executePrivate();
         aP1_baseUrl=this.AV21baseUrl;
         return AV21baseUrl ;
      }

      public void executeSubmit( short aP0_excludeServlet ,
                                 out string aP1_baseUrl )
      {
         pwfgetgxflowbaseurl objpwfgetgxflowbaseurl;
         objpwfgetgxflowbaseurl = new pwfgetgxflowbaseurl();
         objpwfgetgxflowbaseurl.AV25excludeServlet = aP0_excludeServlet;
         objpwfgetgxflowbaseurl.AV21baseUrl = "" ;
         // The worker gets its own context, configured from the caller's context, before it is
         // initialized.
         objpwfgetgxflowbaseurl.context.SetSubmitInitialConfig(context);
         objpwfgetgxflowbaseurl.initialize();
         // The worker instance runs executePrivate on a thread-pool thread, and PropagateCulture
         // carries the calling thread's culture into the callback.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetgxflowbaseurl);
         aP1_baseUrl=this.AV21baseUrl;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetgxflowbaseurl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV21baseUrl = AV26HttpRequest.ScriptPath;
         // Only the value 1 triggers the removal; 0 or any other value keeps the path as it is.
         // For example, with 1 a script path of "/app/servlet/" becomes "/app/".
         if ( AV25excludeServlet == 1 )
         {
            AV21baseUrl = StringUtil.StringReplace( AV21baseUrl, "/servlet", "");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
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
         AV26HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         context.Gx_err = 0;
      }

      private short AV25excludeServlet ;
      private string AV21baseUrl ;
      private string aP1_baseUrl ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// A static null means the value has not been read yet; it is read from configuration once
      /// and falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // The schema "wf" gives the prefix "wf."; an empty or absent schema gives no prefix,
            // so table names stay unqualified.
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return String.Empty ;
         }
      }

      private GeneXus.Http.Server.GxHttpRequest AV26HttpRequest ;
   }

}
