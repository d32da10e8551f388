/*
 * Encrypts a string with Encrypt64, using as the key setting 1210, which is read through
 * pwfgetsetting on the same context. execute copies the argument into a field, initialize clears
 * the working fields, and executePrivate fetches the key, encrypts, and ends in cleanup. The
 * result goes back through the out parameter. executeUdp wraps execute so the result comes back as
 * a return value. executeSubmit does the encryption on a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfencstr : GXProcedure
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

      /// <summary>
      /// Returns the schema with a trailing dot, for example "wf." for "wf", or an empty string
      /// when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public pwfencstr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwfencstr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output field is set to empty before the run and copied out once executePrivate has
      /// finished.
      /// </summary>
      public void execute( string aP0_str ,
                           out string aP1_encStr )
      {
         this.AV9str = aP0_str;
         this.AV10encStr = "" ;
         initialize();
         executePrivate();
         aP1_encStr=this.AV10encStr;
      }

      /// <summary>
      /// aP1_encStr only receives the out argument. The method returns the field that the execute
      /// call just set.
      /// </summary>
      public string executeUdp( string aP0_str )
      {
         execute(aP0_str, out aP1_encStr);
         return AV10encStr ;
      }

      /// <summary>
      /// The encryption runs on the queued instance. The out value is read from this instance's own
      /// field, so it does not carry the encrypted result.
      /// </summary>
      public void executeSubmit( string aP0_str ,
                                 out string aP1_encStr )
      {
         pwfencstr objpwfencstr;
         objpwfencstr = new pwfencstr();
         objpwfencstr.AV9str = aP0_str;
         objpwfencstr.AV10encStr = "" ;
         objpwfencstr.context.SetSubmitInitialConfig(context);
         objpwfencstr.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objpwfencstr);
         aP1_encStr=this.AV10encStr;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((pwfencstr)stateInfo).executePrivate();
         } catch ( Exception e ){
            // Logs the exception to the event log and then rethrows it, so a failure on the pool
            // thread is recorded before it propagates.
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_char1 = AV11encryptKey;
         // GXt_char1 receives the out argument; the setting call assigns it, and the next line
         // copies it into the key field.
         new GXflow.Programs.pwfgetsetting(context ).execute(  1210, out  GXt_char1) ;
         AV11encryptKey = GXt_char1;
         // Encrypt64 gets the input exactly as passed, with no trimming, so surrounding spaces are
         // encrypted too.
         AV10encStr = Encrypt64( AV9str, AV11encryptKey);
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

      /// <summary>
      /// Clears the key and the temporary so that a reused instance never starts with a key from an
      /// earlier call.
      /// </summary>
      public override void initialize( )
      {
         AV11encryptKey = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9str ;
      private string AV10encStr ;
      private string AV11encryptKey ;
      private string GXt_char1 ;
      private string aP1_encStr ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
