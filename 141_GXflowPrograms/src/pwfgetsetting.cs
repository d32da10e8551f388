/*
 * Returns the text value of a GXflow setting identified by a numeric preference id, read from the
 * GXFLOW_SETTINGS cache. On a cache miss it logs the miss, asks pwfloadsettingscache to fill the
 * cache for that key, and reads the key again, turning a blank result into an empty string.
 * Callers use execute (out parameter), executeUdp (return value) or executeSubmit (a fresh
 * instance handed to Submit). Each path sets the id, runs initialize and then executePrivate,
 * which ends in cleanup. The value found is written to the debug log under the GXFLOW.SETTINGS
 * category.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Graphics;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Webview;
using GeneXus.Cache;
using GeneXus.Index;
using GeneXus.Groups;
using GeneXus.Management;
using GeneXus.WebRemote;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfgetsetting : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections this run opened.
      /// </summary>
      public pwfgetsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain false leaves the caller's
      /// connections open when cleanup runs.
      /// </summary>
      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         initialize();
         executePrivate();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Function-style wrapper: the out argument lands in the aP1_WFPrefValue field, and the
      /// result is returned from AV11WFPrefValue, which execute has just set.
      /// </summary>
      public string executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
      {
         // The submitted work runs on its own instance, so it has separate state; its context is
         // configured from the current one before initialize.
         pwfgetsetting objpwfgetsetting;
         objpwfgetsetting = new pwfgetsetting();
         objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
         objpwfgetsetting.AV11WFPrefValue = "" ;
         objpwfgetsetting.context.SetSubmitInitialConfig(context);
         objpwfgetsetting.initialize();
         Submit( executePrivateCatch,objpwfgetsetting);
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Callback given to Submit: any exception from executePrivate is written to the event log
      /// and then rethrown, so the failure still reaches the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsetting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
         // The cache key is the id as trimmed decimal text, for example id 7 gives "7". The loader
         // receives this same key, so both sides use one format.
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         // The value is read before the presence check. On a hit it is the result; on a miss it is
         // replaced after the reload below.
         AV11WFPrefValue = AV14cache.Get(AV15key);
         if ( ! AV14cache.Contains(AV15key) )
         {
            // The message follows "%1(%2): %3", for example "PWFGetSetting(7): Key not found".
            new SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS") ;
            // The cache is passed by ref so the loader can fill it, or hand back another instance,
            // before the second Get reads it.
            new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
            // A reloaded value that is empty once trailing spaces are trimmed is replaced by
            // exactly "".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
            {
               AV11WFPrefValue = "" ;
            }
         }
         new SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS") ;
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Connections are closed only for a standalone run (IsMain); ExitApp runs in both cases.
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

      /// <summary>
      /// Resets all working state before each run. AV18Pgmname is the program name shown in both
      /// log messages.
      /// </summary>
      public override void initialize( )
      {
         AV11WFPrefValue = "" ;
         AV14cache = new CacheAPI();
         AV15key = "" ;
         AV18Pgmname = "" ;
         AV18Pgmname = "PWFGetSetting";
         AV18Pgmname = "PWFGetSetting";
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Data store name from the GXflowDataStore setting. It is read once, kept in a static field
      /// for the process, and falls back to "Default" when the setting is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      /// <summary>
      /// Schema name from the GXflowDBSchema setting, read once and cached; it is empty when the
      /// setting is absent.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Value of the GXflowDeclareRI setting, read once and cached; it is empty when the setting
      /// is absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifier placed before table names: a schema "wf" gives "wf.", and no schema gives an
      /// empty string, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private short AV9WFPrefId ;
      private string AV11WFPrefValue ;
      private string AV15key ;
      private string AV18Pgmname ;
      private string aP1_WFPrefValue ;
      private CacheAPI AV14cache ;
   }

}
