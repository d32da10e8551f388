/*
 * Turns a numeric workflow error code into message text. It builds the label id "GXWF_ERROR_"
 * followed by the code and passes that id to the context's GetMessage. execute returns the text
 * through an out parameter, and executeUdp returns it directly. executeSubmit runs the lookup on a
 * separate thread-pool instance. No data store is opened, so cleanup only closes connections when
 * this instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class wfgeterrormessage : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public wfgeterrormessage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so the message lookup uses whatever that context is set up
      /// with. IsMain false leaves its connections open.
      /// </summary>
      public wfgeterrormessage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The message starts as empty and is copied out once executePrivate has finished.
      /// </summary>
      public void execute( short aP0_WFError ,
                           out string aP1_message )
      {
         this.AV10WFError = aP0_WFError;
         this.AV8message = "" ;
         initialize();
         executePrivate();
         aP1_message=this.AV8message;
      }

      /// <summary>
      /// aP1_message only receives the out argument. The method returns the field that execute just
      /// filled.
      /// </summary>
      public string executeUdp( short aP0_WFError )
      {
         execute(aP0_WFError, out aP1_message);
         return AV8message ;
      }

      /// <summary>
      /// The lookup runs on the queued instance. The out value comes from this instance's own
      /// field, so it is not the looked-up message.
      /// </summary>
      public void executeSubmit( short aP0_WFError ,
                                 out string aP1_message )
      {
         wfgeterrormessage objwfgeterrormessage;
         objwfgeterrormessage = new wfgeterrormessage();
         objwfgeterrormessage.AV10WFError = aP0_WFError;
         objwfgeterrormessage.AV8message = "" ;
         objwfgeterrormessage.context.SetSubmitInitialConfig(context);
         objwfgeterrormessage.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objwfgeterrormessage);
         aP1_message=this.AV8message;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((wfgeterrormessage)stateInfo).executePrivate();
         } catch ( Exception e ){
            // Logs the exception to the event log and then rethrows it, so a failure on the pool
            // thread is recorded.
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV16WFLblId = "GXWF_ERROR_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         // The lookup passes an empty string as its second argument; whatever GetMessage returns
         // becomes the output as is.
         AV8message = context.GetMessage( AV16WFLblId, "");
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
         // Clears the label id so that a reused instance starts clean before the id is rebuilt.
         AV16WFLblId = "";
         context.Gx_err = 0;
      }

      private short AV10WFError ;
      private string AV8message ;
      private string AV16WFLblId ;
      private string aP1_message ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
