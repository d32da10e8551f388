/*
 * Reads a workflow setting by its id and returns it as a whole number. executePrivate gets the
 * setting text from pwfgetsetting and parses it with "." as the decimal separator. It then casts
 * the parsed value to long, which drops any fraction. The procedure opens no cursors of its own.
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
   public class pwfgetsettingnumeric : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that creates its own context; IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts at 0 and is overwritten by executePrivate before it is returned.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Function form that returns the parsed number directly.
      /// </summary>
      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      /// <summary>
      /// Queued form: a new instance runs through Submit, and the out parameter is filled from this
      /// instance's field.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0 ;
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         Submit( executePrivateCatch,objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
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
         // The setting id is passed through unchanged, and the text comes back in GXt_char1.
         new pwfgetsetting(context ).execute(  AV12WFPrefId, out  GXt_char1) ;
         // Example: "12.7" parses to 12.7 and the cast truncates toward zero to 12; "-3.9" gives
         // -3.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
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

      public override void initialize( )
      {
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration values are cached in static fields shared by all instances. An empty result
      /// is looked up again on the next access.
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
      /// Returns the schema plus a dot, or an empty string when no schema is configured.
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
      private short AV12WFPrefId ;
      private long AV10result ;
      private long aP1_result ;
   }

}
