/*
 * Looks up the cached session item for a user session key. ExecutePrivate reads the JSON stored
 * under that key in the GXFLOW_SESSIONS cache. When the key is absent, it asks
 * pwfloadsessionscache to fill the cache. It then deserializes the JSON into the output
 * SdtWFSDTSessionCacheItem. Callers go through execute or executeUdp, which set the key, reset
 * state with initialize, run ExecutePrivate and hand back the item. The configuration properties
 * are read lazily into static fields, so the first read in the process fixes the value for every
 * instance.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Cache ;
using GeneXus.Data ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GXflow.Programs
{
	public class pwfgetsession : GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting once and falls back to "Default" when the setting is
		/// absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore  )) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema  )) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI  )) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Builds a qualifier for table names: schema "wf" gives "wf.", while an empty schema gives
		/// an empty string so names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pwfgetsession( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);

      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         // initialize replaces the item created above with a fresh one, so the out value is the
         // instance ExecutePrivate filled.
         initialize();
         ExecutePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
         return AV8sessionCacheItem ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         SubmitImpl();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      protected override void ExecutePrivate( )
      {
         // A key that is empty or only spaces skips the lookup and returns the empty item.
         if ( StringUtil.Len( StringUtil.RTrim( AV12WFUsrSH)) > 0 )
         {
            AV13cache = CacheAPI.GetCache( "GXFLOW_SESSIONS")
            ;
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            // A miss triggers a load that receives the cache by reference, and then the key is
            // read again. If the value is still blank, the JSON is forced to an empty string
            // before parsing.
            if ( ! ( AV13cache.Contains( AV12WFUsrSH) ) )
            {
               new GXflow.Programs.pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV14sessionCacheItemJSON), "") == 0 )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "";
      }

      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      private CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
   }
}
