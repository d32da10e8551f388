/*
 * Looks up a GXflow preference value by its numeric id in the "GXFLOW_SETTINGS" cache. On a miss
 * it asks pwfloadsettingscache for a loaded cache and checks it once more. Callers can use execute
 * (out parameter), executeUdp (return value) or executeSubmit (queues the lookup on the thread
 * pool on a new instance). Each entry point resets the value to empty and calls initialize before
 * executePrivate, which ends in cleanup. If the id is absent even after the reload, the result
 * stays an empty string.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GXflow.Programs {
public class pwfgetsetting : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context, loads the data stores and sets IsMain, so cleanup
   /// also closes connections.
   /// </summary>
   public pwfgetsetting( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Nested use: shares the caller's context, and IsMain false leaves the caller's connections
   /// open during cleanup.
   /// </summary>
   public pwfgetsetting( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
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

   public string executeUdp( short aP0_WFPrefId )
   {
      this.AV9WFPrefId = aP0_WFPrefId;
      this.AV11WFPrefValue = "" ;
      initialize();
      executePrivate();
      aP1_WFPrefValue=this.AV11WFPrefValue;
      return AV11WFPrefValue ;
   }

   public void executeSubmit( short aP0_WFPrefId ,
                              out string aP1_WFPrefValue )
   {
      // The queued work runs on a fresh instance that gets its own context, with the submit
      // configuration copied from this one.
      pwfgetsetting objpwfgetsetting;
      objpwfgetsetting = new pwfgetsetting();
      objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
      objpwfgetsetting.AV11WFPrefValue = "" ;
      objpwfgetsetting.context.SetSubmitInitialConfig(context);
      objpwfgetsetting.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfgetsetting);
      aP1_WFPrefValue=this.AV11WFPrefValue;
   }

   /// <summary>
   /// Thread-pool callback: any exception from the lookup is written to the event log and then
   /// rethrown.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfgetsetting)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      AV14cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
      // Str formats the id to width 10 with no decimals and Trim drops the padding, so id 7
      // becomes the key "7".
      AV15key = StringUtil.Trim( StringUtil.Str( AV9WFPrefId, 10, 0));
      if ( AV14cache.Contains(AV15key) )
      {
         AV11WFPrefValue = AV14cache.Get(AV15key);
      }
      else
      {
         GXt_cache1 = AV14cache;
         // The loader hands back a cache through the temporary out variable, and that object
         // replaces AV14cache before the second lookup.
         new pwfloadsettingscache(context ).execute( out  GXt_cache1) ;
         AV14cache = GXt_cache1;
         if ( AV14cache.Contains(AV15key) )
         {
            AV11WFPrefValue = AV14cache.Get(AV15key);
         }
      }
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
      // These placeholders are replaced at once when executePrivate fetches the named cache.
      AV14cache = new CacheAPI();
      AV15key = "";
      GXt_cache1 = new CacheAPI();
      context.Gx_err = 0;
   }

   /// <summary>
   /// Static cache of configuration values shared by every instance; null means the key has not
   /// been read yet in this process.
   /// </summary>
   private static string _GXflowDataStore = null;
 
   private static string _GXflowDBSchema = null;
 
   private static string _GXFlowDeclareRI = null;
 
   private string GXflowDataStore
	{
		 get {
			 if ( _GXflowDataStore == null )
			 {
				// A missing GXflowDataStore setting falls back to the store named "Default".
				if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			 }
			 return _GXflowDataStore;
		}
	}
	private string GXflowDBSchema
	{
		 get {
			 if ( _GXflowDBSchema == null )
			 {
				if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			 }
			 return _GXflowDBSchema;
		}
	}
	private string GXFlowDeclareRI
	{
		 get {
			 if ( _GXFlowDeclareRI == null )
			 {
				if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			 }
			 return _GXFlowDeclareRI;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		 get {
			 // An empty schema gives no prefix; a schema "wf" gives "wf.".
			 if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ;
			 else
				return string.Empty;
		}
	}

	private short AV9WFPrefId ;
	private string AV11WFPrefValue ;
	private string AV15key ;
	private string aP1_WFPrefValue ;
	private CacheAPI AV14cache ;
	private CacheAPI GXt_cache1 ;
}
}
