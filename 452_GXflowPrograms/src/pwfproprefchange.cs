/*
 * Applies the side effects of changing one GXflow preference. execute stores the preference id and
 * its new string value, and ExecutePrivate picks a branch by id, running the matching cursors
 * through pr_default and marking the touched tables as updated in the smart cache. Several ids
 * pass the value to cursors over the CAApp table, and one id rebuilds worklists through another
 * procedure. Id 1070 set to "GAM" refreshes stored authentication-type preferences from the GAM
 * repository using a batched cursor. initialize must run before ExecutePrivate because it
 * allocates the fetch buffers that DataStoreProvider fills by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Programs.genexussecurity;
namespace GXflow.Programs
{
   public class pwfproprefchange : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context, loads the data stores and resolves both the
      /// "GAM" store and the configured GXflow store. IsMain is set true so that cleanup later
      /// closes the connections.
      /// </summary>
      public pwfproprefchange( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used from another procedure: reuses the caller's context, and IsMain false keeps its
      /// connections open after cleanup.
      /// </summary>
      public pwfproprefchange( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Parameters are copied into fields before initialize so ExecutePrivate reads them, and
      /// initialize does not reset them.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV13WFPrefValue = aP1_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV13WFPrefValue = aP1_WFPrefValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Ids not matched by any branch, and id 1380, change nothing before cleanup runs.
         if ( AV9WFPrefId == 1350 )
         {
            n607CAAppPathFdr = false;
            /* Using cursor P00HU2 */
            pr_default.execute(0, new Object[] {n607CAAppPathFdr, AV13WFPrefValue});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
         }
         else if ( AV9WFPrefId == 1351 )
         {
            /* Using cursor P00HU3 */
            pr_default.execute(1);
            // Rows are read until the cursor reports status 101, and the unconditional break below
            // means at most the first row returned is updated.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2CAAppId = P00HU3_A2CAAppId[0];
               A608CAAppSchReq = P00HU3_A608CAAppSchReq[0];
               n608CAAppSchReq = P00HU3_n608CAAppSchReq[0];
               // The string is parsed with "." as decimal separator, rounded to 18 places and cast
               // to short, which truncates: "1.6" becomes 1 and "3" stays 3.
               A608CAAppSchReq = (short)(Math.Round(NumberUtil.Val( AV13WFPrefValue, "."), 18, MidpointRounding.ToEven));
               n608CAAppSchReq = false;
               /* Using cursor P00HU4 */
               pr_default.execute(2, new Object[] {n608CAAppSchReq, A608CAAppSchReq, A2CAAppId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
               if (true) break;
            }
            pr_default.close(1);
         }
         else if ( AV9WFPrefId == 1352 )
         {
            n609CAAppSchIdxPath = false;
            /* Using cursor P00HU5 */
            pr_default.execute(3, new Object[] {n609CAAppSchIdxPath, AV13WFPrefValue});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
         }
         else if ( AV9WFPrefId == 1354 )
         {
            n738CAAppCertsFdr = false;
            /* Using cursor P00HU6 */
            pr_default.execute(4, new Object[] {n738CAAppCertsFdr, AV13WFPrefValue});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
         }
         else if ( AV9WFPrefId == 1355 )
         {
            /* Using cursor P00HU7 */
            pr_default.execute(5);
            // Same first-row-only pattern as id 1351, applied to CAAppAutInsCert through cursors 5
            // and 6.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A2CAAppId = P00HU7_A2CAAppId[0];
               A737CAAppAutInsCert = P00HU7_A737CAAppAutInsCert[0];
               n737CAAppAutInsCert = P00HU7_n737CAAppAutInsCert[0];
               A737CAAppAutInsCert = (short)(Math.Round(NumberUtil.Val( AV13WFPrefValue, "."), 18, MidpointRounding.ToEven));
               n737CAAppAutInsCert = false;
               /* Using cursor P00HU8 */
               pr_default.execute(6, new Object[] {n737CAAppAutInsCert, A737CAAppAutInsCert, A2CAAppId});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
               if (true) break;
            }
            pr_default.close(5);
         }
         else if ( AV9WFPrefId == 1380 )
         {
         }
         else if ( AV9WFPrefId == 1390 )
         {
            // Runs pwfrebuildworklists on this procedure's context, so it works over the same
            // connections.
            new pwfrebuildworklists(context ).execute( ) ;
         }
         else if ( AV9WFPrefId == 1421 )
         {
            // Only a value that parses to zero runs cursor 7; any other value, such as "1", leaves
            // this branch without touching the database.
            if ( NumberUtil.Val( AV13WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
            {
               /* Using cursor P00HU9 */
               pr_default.execute(7);
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            }
         }
         else if ( AV9WFPrefId == 1070 )
         {
            // Only the exact value "GAM" runs this refresh; cursor 8 runs first and marks WFPref1
            // updated before any new rows are queued.
            if ( StringUtil.StrCmp(AV13WFPrefValue, "GAM") == 0 )
            {
               /* Using cursor P00HU10 */
               pr_default.execute(8);
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
               AV26GXV2 = 1;
               // The returned collection is indexed from 1, so the loop runs AV26GXV2 from 1
               // through Count inclusive.
               AV25GXV1 = AV14GAMRepository.getenabledauthenticationtypes("", out  AV15GAMErrors);
               while ( AV26GXV2 <= AV25GXV1.Count )
               {
                  AV17GAMAuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple)AV25GXV1.Item(AV26GXV2));
                  // Types flagged to redirect for authentication are skipped; every other type is
                  // queued as a preference 1086 record whose value and text are both the type
                  // name.
                  if ( ! AV17GAMAuthenticationType.gxTpr_Redirtoauthenticate )
                  {
                     A85WFPrefId = 1086;
                     A785WFPrefVal = AV17GAMAuthenticationType.gxTpr_Name;
                     A784WFPrefText = AV17GAMAuthenticationType.gxTpr_Name;
                     BatchSize = 10;
                     // Batch cursor 9 collects up to BatchSize records, and the flush method's
                     // name is registered with the batch.
                     pr_default.initializeBatch( 9, BatchSize, this, "Executebatchp00hu11");
                     /* Using cursor P00HU11 */
                     pr_default.addRecord(9, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
                     // Flushes as soon as the batch is full: with BatchSize 10, the tenth queued
                     // record triggers Executebatchp00hu11.
                     if ( pr_default.recordCount(9) == pr_default.getBatchSize(9) )
                     {
                        Executebatchp00hu11( ) ;
                     }
                     pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
                  }
                  AV26GXV2 = (int)(AV26GXV2+1);
               }
               // After the loop, one more 1086 record is sent through cursor 10 with a
               // single-space value and the text "GXWF_DEFAULT".
               A85WFPrefId = 1086;
               A785WFPrefVal = " ";
               A784WFPrefText = "GXWF_DEFAULT";
               /* Using cursor P00HU12 */
               pr_default.execute(10, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
               // Status 1 from cursor 10 sets Gx_err to 1 with the GXM_noupdate message, and any
               // other status resets both.
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// cleanup calls this before closing connections, and Executebatchp00hu11 also closes cursor
      /// 9 after each flush.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(9);
      }

      protected override bool BatchCursorHolder( )
      {
         return true ;
      }

      /// <summary>
      /// Runs the queued records. If the batch reports status 1, it reads each rejected record back
      /// through the error buffers and retries it singly through cursor 11. Gx_err and Gx_emsg
      /// therefore end up reflecting only the last retried record.
      /// </summary>
      protected void Executebatchp00hu11( )
      {
         pr_default.setErrorBuffers(9, new Object[] {P00HU11_A85WFPrefId, P00HU11_A785WFPrefVal, P00HU11_A784WFPrefText});
         pr_default.executeBatch( 9 );
         if (pr_default.getStatus(9) == 1)
         {
            while ( pr_default.readNextErrorRecord(9) == 1 )
            {
               A85WFPrefId = P00HU11_A85WFPrefId[0];
               A785WFPrefVal = P00HU11_A785WFPrefVal[0];
               A784WFPrefText = P00HU11_A784WFPrefText[0];
               /* Using cursor P00HU14 */
               pr_default.execute(11, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
               if ( (pr_default.getStatus(11) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         pr_default.close(9);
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

      /// <summary>
      /// Allocates the one-element buffers that cursors 1 and 5 fill on each fetch, plus those used
      /// to read back failed batch records. It then builds pr_default with one buffer array per
      /// cursor index 0 to 11. The order of those arrays must match the cursor numbers used in
      /// ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         A607CAAppPathFdr = "";
         P00HU3_A2CAAppId = new long[1] ;
         P00HU3_A608CAAppSchReq = new short[1] ;
         P00HU3_n608CAAppSchReq = new bool[] {false} ;
         A609CAAppSchIdxPath = "";
         A738CAAppCertsFdr = "";
         P00HU7_A2CAAppId = new long[1] ;
         P00HU7_A737CAAppAutInsCert = new short[1] ;
         P00HU7_n737CAAppAutInsCert = new bool[] {false} ;
         AV25GXV1 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GXflow.Programs");
         AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV17GAMAuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
         A785WFPrefVal = "";
         A784WFPrefText = "";
         P00HU11_A85WFPrefId = new short[1] ;
         P00HU11_A785WFPrefVal = new string[] {""} ;
         P00HU11_A784WFPrefText = new string[] {""} ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pwfproprefchange__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00HU3_A2CAAppId, P00HU3_A608CAAppSchReq, P00HU3_n608CAAppSchReq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00HU7_A2CAAppId, P00HU7_A737CAAppAutInsCert, P00HU7_n737CAAppAutInsCert
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Both constructors call this before initialize to fetch the default data store, falling
      /// back to "Default" when the configuration key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Returns "wf." for a schema "wf", or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private short AV9WFPrefId ;
      private short A608CAAppSchReq ;
      private short A737CAAppAutInsCert ;
      private short A85WFPrefId ;
      private int AV26GXV2 ;
      private int GX_INS132 ;
      private int BatchSize ;
      private long A2CAAppId ;
      private string A784WFPrefText ;
      private string Gx_emsg ;
      private bool n607CAAppPathFdr ;
      private bool n608CAAppSchReq ;
      private bool n609CAAppSchIdxPath ;
      private bool n738CAAppCertsFdr ;
      private bool n737CAAppAutInsCert ;
      private string AV13WFPrefValue ;
      private string A607CAAppPathFdr ;
      private string A609CAAppSchIdxPath ;
      private string A738CAAppCertsFdr ;
      private string A785WFPrefVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00HU3_A2CAAppId ;
      private short[] P00HU3_A608CAAppSchReq ;
      private bool[] P00HU3_n608CAAppSchReq ;
      private long[] P00HU7_A2CAAppId ;
      private short[] P00HU7_A737CAAppAutInsCert ;
      private bool[] P00HU7_n737CAAppAutInsCert ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple> AV25GXV1 ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple AV17GAMAuthenticationType ;
      private short[] P00HU11_A85WFPrefId ;
      private string[] P00HU11_A785WFPrefVal ;
      private string[] P00HU11_A784WFPrefText ;
   }

}
