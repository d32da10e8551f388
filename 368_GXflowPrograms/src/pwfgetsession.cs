/*
 * Looks up the cached session item for a WFUsrSH value and returns it deserialized from JSON.
 * ExecutePrivate reads the GXFLOW_SESSIONS cache keyed by that value. When the key is absent, it
 * runs S112, which asks pwfloadsessionscache to fill the cache, and then reads again. A blank
 * input skips the cache entirely and returns the empty item created before execution.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs;
   public class pwfgetsession : GXProcedure
   {
      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         // Starts from a fresh, empty item, so a blank input still returns an object rather than
         // null.
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         initialize();
         ExecutePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      /// <summary>
      /// Function-style wrapper: runs execute and returns the item, using the aP1_sessionCacheItem
      /// field only as a throwaway out target.
      /// </summary>
      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         this.execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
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

      static string _GXflowDataStore=null;
      string GXflowDataStore
      {
         get
         {
            
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      static string _GXflowDBSchema=null;
      string GXflowDBSchema
      {
         get
         {
            
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      static string _GXFlowDeclareRI=null;
      string GXFlowDeclareRI
      {
         get
         {
            
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: builds its own context, and IsMain makes cleanup close the connections it
      /// opened.
      /// </summary>
      public pwfgetsession( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      protected override void ExecutePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
         {
            AV13cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
            // This read happens before the Contains test, and when the key exists it is the value
            // that gets parsed.
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            if ( ! AV13cache.Contains(AV12WFUsrSH) )
            {
               /* Execute user subroutine: 'LOAD-SESSION-CACHE' */
               S112 ();
               // The value is read again after loading because the cache object, passed by ref,
               // may now hold the entry. A value that is still blank is normalized to an empty
               // string before parsing.
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
         }
         cleanup();
      }

      /// <summary>
      /// Passes the cache by ref, so pwfloadsessionscache can fill it or replace the object
      /// AV13cache refers to.
      /// </summary>
      protected void S112( )
      {
         /* 'LOAD-SESSION-CACHE' Routine */
         new GXflow.Programs.pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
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
         // Replaces the item allocated in execute with another empty one, and gives AV13cache a
         // placeholder CacheAPI that ExecutePrivate swaps for the named cache.
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "";
      }

      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      private GeneXus.Utils.CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
   }

}
