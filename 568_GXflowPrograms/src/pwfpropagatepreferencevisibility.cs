/*
 * Recomputes the visibility flag of preferences that depend on a changed preference, and cascades
 * to their own dependents. executePrivate keeps a worklist of id/value pairs, seeded with the
 * arguments. For each pair it walks cursor 1 for that id and loads each listed preference through
 * cursor 0. It sets WFPrefVis to "Y" when the stored WFPrefDepVal equals the value being
 * propagated and "N" otherwise, then passes the flag to cursor 2. It also adds that preference,
 * with its own stored value, to the worklist. initialize must run before executePrivate because it
 * builds the provider and the buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   /// <summary>
   /// Takes a preference id and its new value and returns nothing.
   /// </summary>
   public class pwfpropagatepreferencevisibility : GXProcedure
   {
      /// <summary>
      /// Standalone use owns its context, so cleanup closes the connections; the constructor taking
      /// a context shares the caller's.
      /// </summary>
      public pwfpropagatepreferencevisibility( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfpropagatepreferencevisibility( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         AV12WFPrefId = aP0_WFPrefId;
         AV15WFPrefValue = aP1_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the propagation on a thread-pool thread with a fresh instance; the call returns
      /// before the flags are written.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
         objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
         objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
         objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
         objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
         objpwfpropagatepreferencevisibility.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfpropagatepreferencevisibility);
      }

      /// <summary>
      /// Unlike the migration procedure, this logs the exception and then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfpropagatepreferencevisibility)stateInfo).executePrivate();
         }
         catch (Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV8preference.gxTpr_Id = AV12WFPrefId;
         AV8preference.gxTpr_Value = AV15WFPrefValue;
         // Seeds the worklist with the changed preference itself.
         AV9preferences.Add(AV8preference, 0);
         while ( AV9preferences.Count > 0 )
         {
            // Takes item 1 (collections are 1-based) and removes it, so the loop ends only when no
            // preference added its own dependents.
            AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
            AV9preferences.RemoveItem(1);
            AV20WFPrefDepId = AV8preference.gxTpr_Id;
            AV21WFPrefDepVal = AV8preference.gxTpr_Value;
            /* Using cursor P00PN3 */
            pr_default.execute(1, new Object[] {AV20WFPrefDepId, AV20WFPrefDepId});
            // Cursor 1 is run with the current id for both of its parameters and yields the ids of
            // the preferences to update.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A85WFPrefId = P00PN3_A85WFPrefId[0];
               A756WFPrefDepId = P00PN3_A756WFPrefDepId[0];
               /* Using cursor P00PN2 */
               pr_default.execute(0, new Object[] {A85WFPrefId});
               // A preference with no row in cursor 0 is skipped and is not added to the worklist.
               if ( (pr_default.getStatus(0) != 101) )
               {
                  A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
                  A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
                  A752WFPrefVis = P00PN2_A752WFPrefVis[0];
                  A85WFPrefId = P00PN2_A85WFPrefId[0];
                  A83WFPrefValue = P00PN2_A83WFPrefValue[0];
                  // For example, propagating value "A": a dependent whose WFPrefDepVal is "A"
                  // becomes "Y", and one whose value is "B" becomes "N".
                  if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
                  {
                     A752WFPrefVis = "Y";
                  }
                  else
                  {
                     A752WFPrefVis = "N";
                  }
                  // The dependent is queued with its own stored value whatever flag it just
                  // received, so its dependents are recomputed too.
                  AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
                  AV8preference.gxTpr_Id = A85WFPrefId;
                  AV8preference.gxTpr_Value = A83WFPrefValue;
                  AV9preferences.Add(AV8preference, 0);
                  // Passes the new flag and the id to cursor 2, then marks WFPref as updated in
                  // the smart cache.
                  pr_default.execute(2, new Object[] {A752WFPrefVis, A85WFPrefId});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               }
               pr_default.close(0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(0);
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Buffers are one-element arrays refilled on each fetch, and the worklist starts empty.
      /// </summary>
      public override void initialize( )
      {
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
         AV21WFPrefDepVal = "";
         scmdbuf = "";
         P00PN3_A85WFPrefId = new short[1] ;
         P00PN3_A756WFPrefDepId = new short[1] ;
         P00PN2_A756WFPrefDepId = new short[1] ;
         P00PN2_A757WFPrefDepVal = new string[] {""} ;
         P00PN2_A752WFPrefVis = new string[] {""} ;
         P00PN2_A85WFPrefId = new short[1] ;
         P00PN2_A83WFPrefValue = new string[] {""} ;
         A757WFPrefDepVal = "";
         A752WFPrefVis = "";
         A83WFPrefValue = "";
         // The buffer lists follow cursor numbers 0, 1 and 2; cursor 2 has no output buffers.
         pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
            new Object[][] {
                new Object[] {
               P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
               }
               , new Object[] {
               P00PN3_A85WFPrefId, P00PN3_A756WFPrefDepId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once from configuration into a static field, falling back to "Default".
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
            return _GXflowDataStore; }
      }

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
            return _GXflowDBSchema; }
      }

      /// <summary>
      /// Schema name plus a dot, or empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; }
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
            return _GXFlowDeclareRI; }
      }

      private short AV12WFPrefId ;
      /// <summary>
      /// Id and value of the preference taken from the worklist; the value is compared against each
      /// dependent's WFPrefDepVal.
      /// </summary>
      private short AV20WFPrefDepId ;
      private short A85WFPrefId ;
      private short A756WFPrefDepId ;
      private string AV15WFPrefValue ;
      private string AV21WFPrefDepVal ;
      private string scmdbuf ;
      private string A757WFPrefDepVal ;
      private string A752WFPrefVis ;
      private string A83WFPrefValue ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00PN3_A85WFPrefId ;
      private short[] P00PN3_A756WFPrefDepId ;
      private short[] P00PN2_A756WFPrefDepId ;
      private string[] P00PN2_A757WFPrefDepVal ;
      private string[] P00PN2_A752WFPrefVis ;
      private short[] P00PN2_A85WFPrefId ;
      private string[] P00PN2_A83WFPrefValue ;
      /// <summary>
      /// Pending preferences whose dependents still need their visibility recomputed.
      /// </summary>
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
      private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
   }

}
