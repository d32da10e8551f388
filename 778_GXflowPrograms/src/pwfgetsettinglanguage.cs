/*
 * Returns a language string by calling pwfgetsetting with 1220 in this procedure's context and
 * passing back its out value. Each entry point clears the output, calls initialize and then runs
 * executePrivate, which makes that single call and ends with cleanup. executeSubmit runs the same
 * work on a thread-pool thread.
 */
using GeneXus.Configuration;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
namespace GXflow.Programs
{
   public class pwfgetsettinglanguage : GXProcedure
   {
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Stand-alone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pwfgetsettinglanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs in the caller's context. Because IsMain is false, cleanup leaves the connections
      /// open.
      /// </summary>
      public pwfgetsettinglanguage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts as an empty string and receives whatever pwfgetsetting returns.
      /// </summary>
      public void execute( out string aP0_lang )
      {
         this.AV8lang = "" ;
         initialize();
         executePrivate();
         aP0_lang=this.AV8lang;
      }

      public string executeUdp( )
      {
         this.AV8lang = "" ;
         initialize();
         executePrivate();
         aP0_lang=this.AV8lang;
         return AV8lang ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( out string aP0_lang )
      {
         pwfgetsettinglanguage objpwfgetsettinglanguage;
         objpwfgetsettinglanguage = new pwfgetsettinglanguage();
         objpwfgetsettinglanguage.AV8lang = "" ;
         objpwfgetsettinglanguage.context.SetSubmitInitialConfig(context);
         objpwfgetsettinglanguage.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetsettinglanguage);
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Logs a failure from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsettinglanguage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // GXt_char1 holds the call's out value, which is then copied into AV8lang. Passing
         // context runs pwfgetsetting inside this procedure's context rather than a new one.
         GXt_char1 = AV8lang;
         new pwfgetsetting(context ).execute( 1220, out  GXt_char1) ;
         AV8lang = GXt_char1;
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
      /// Resets the temporary and the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         context.Gx_err = 0;
      }

      private string AV8lang ;
      private string GXt_char1 ;
      private string aP0_lang ;
   }

}
