/*
 * Fetches setting 1220 through pwfgetsetting and returns its text through the out parameter or the
 * executeUdp result. Each entry point starts the result as "" and runs initialize before
 * executePrivate.
 */
namespace GXflow.Programs {
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Data.NTier;

public class pwfgetsettinglanguage : GXProcedure
{
   public pwfgetsettinglanguage( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("gxflow_default");
   }

   public pwfgetsettinglanguage( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous: the out value is whatever pwfgetsetting returned.
   /// </summary>
   public void execute( out String aP0_lang )
   {
      this.AV8lang = "" ;
      initialize();
      executePrivate();
      aP0_lang=this.AV8lang;
   }

   /// <summary>
   /// Same run as execute, with the setting returned as the method result.
   /// </summary>
   public String executeUdp( )
   {
      this.AV8lang = "" ;
      initialize();
      executePrivate();
      aP0_lang=this.AV8lang;
      return AV8lang ;
   }

   /// <summary>
   /// aP0_lang gets this instance's AV8lang, which is "", not the value read by the queued run.
   /// </summary>
   public void executeSubmit( out String aP0_lang )
   {
      pwfgetsettinglanguage objpwfgetsettinglanguage;
      objpwfgetsettinglanguage = new pwfgetsettinglanguage();
      objpwfgetsettinglanguage.AV8lang = "" ;
      objpwfgetsettinglanguage.context.SetSubmitInitialConfig(context);
      objpwfgetsettinglanguage.initialize();
      ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwfgetsettinglanguage));
      aP0_lang=this.AV8lang;
   }

   /// <summary>
   /// Logs the exception to the event log, then rethrows it on the worker thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfgetsettinglanguage)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // GXt_char1 is a scratch variable that receives the out value before it is copied into
      // AV8lang.
      GXt_char1 = AV8lang;
      new pwfgetsetting(context ).execute(  1220, out  GXt_char1) ;
      AV8lang = GXt_char1;
      cleanup();
   }

   /// <summary>
   /// Closes connections only when this instance created its own context.
   /// </summary>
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
      GXt_char1 = "";
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private static String _GXflowDataStore;

   /// <summary>
   /// Cached statically on first read, with "Default" when the key is missing.
   /// </summary>
   private String GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema;

   private String GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   private static String _GXFlowDeclareRI;
   private String GXFlowDeclareRI 
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Example: schema "wf" gives "wf.", and an empty schema gives "".
   /// </summary>
   private String GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

   private String AV8lang ;
   private String GXt_char1 ;
   private String aP0_lang ;
}

}
