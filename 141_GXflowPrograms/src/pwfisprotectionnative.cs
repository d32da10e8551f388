/*
 * Reports whether workflow setting 1128 holds exactly "1". executePrivate reads the setting
 * through pwfgetsetting and compares the text with StringUtil.StrCmp. Any other value, including
 * an empty one, gives false. Callers can use execute with an out parameter, executeUdp as a
 * boolean function, or executeSubmit to queue the run.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXusMail;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfisprotectionnative : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that creates its own context; IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pwfisprotectionnative( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result defaults to false and is set only by executePrivate.
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         executePrivate();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Function form that returns the flag directly.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_native);
         return AV10native ;
      }

      /// <summary>
      /// Queued form: the submitted instance does the work, and the out parameter is filled from
      /// this instance's field.
      /// </summary>
      public void executeSubmit( out bool aP0_native )
      {
         pwfisprotectionnative objpwfisprotectionnative;
         objpwfisprotectionnative = new pwfisprotectionnative();
         objpwfisprotectionnative.AV10native = false ;
         objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
         objpwfisprotectionnative.initialize();
         Submit( executePrivateCatch,objpwfisprotectionnative);
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisprotectionnative)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         GXt_char1 = "";
         // The setting is read twice into separate variables, and only the second value, in
         // GXt_char2, decides the result.
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // Example: "1" gives true, while "0" or "" gives false.
         AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp.
      /// </summary>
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
      /// Clears both setting buffers before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration values are cached in static fields shared by all instances. An empty result
      /// is looked up in Config again on each access.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      private string GXflowDataStore
      {
         get {
            if ( StringUtil.IsNullOrEmpty(_GXflowDataStore) )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if ( StringUtil.IsNullOrEmpty(_GXflowDBSchema) )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( StringUtil.IsNullOrEmpty(_GXFlowDeclareRI) )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Returns the schema plus a dot, or an empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( !String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool AV10native ;
      private bool aP0_native ;
   }

}
