/*
 * Reports whether setting 1128 holds the text "1" and returns that as a boolean through execute,
 * executeUdp, or a thread-pool run started by executeSubmit. The setting is fetched through
 * pwfgetsetting and compared as a string, not parsed as a number. execute clears the result, runs
 * initialize, evaluates the setting and copies the result out.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   public class pwfisprotectionnative : GXProcedure
   {
      /// <summary>
      /// Lazily reads GXflowDataStore into a static field shared by all instances, defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static read for GXflowDBSchema, giving an empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfisprotectionnative( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves those connections open.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         executePrivate();
         aP0_native=this.AV10native;
      }

      public bool executeUdp( )
      {
         // The out value lands in a field that each call overwrites; the caller reads the return
         // value.
         execute(out aP0_native);
         return AV10native ;
      }

      public void executeSubmit( out bool aP0_native )
      {
         pwfisprotectionnative objpwfisprotectionnative;
         objpwfisprotectionnative = new pwfisprotectionnative();
         objpwfisprotectionnative.AV10native = false ;
         objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
         objpwfisprotectionnative.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisprotectionnative);
         // Read from this instance, not from the queued one, so it does not carry the background
         // result.
         aP0_native=this.AV10native;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfisprotectionnative)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it out of the thread-pool callback.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // StrCmp compares text, so only "1" gives true. Unlike pwfgetsettingboolean, which parses
         // numbers, a value of "1.0" or "0" gives false here.
         AV10native = ((StringUtil.StrCmp(GXt_char2, "1")==0) ? true : false);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the two text buffers that receive the setting values and resets the context error
      /// code.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV10native ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool aP0_native ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
