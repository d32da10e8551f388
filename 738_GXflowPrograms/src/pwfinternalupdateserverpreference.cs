/*
 * Overwrites the value of one workflow preference identified by its short id, then passes the
 * change on to two other procedures. ExecutePrivate opens cursor 0 for the id and reads only its
 * first row, copying the stored type, enabled and propagation flags. When the type is "U" and the
 * enabled flag is "N", it runs cursor 1 for the same id, and in every case it then runs cursor 2
 * with the new value. After cursor 0 closes, pwfproprefchange runs only if the row's propagation
 * flag was "Y", while pwfpropagatepreferencevisibility always runs, even when no row matched.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwfinternalupdateserverpreference : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration once into the static field and falls back to
      /// "Default" when the key is absent; the two properties below follow the same pattern with an
      /// empty-string fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema name followed by a dot, e.g. schema "wf" yields "wf.", or an empty string
      /// when no schema is configured.
      /// </summary>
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
      /// Standalone entry point: creates and owns its context and loads the data stores, so IsMain
      /// is true and cleanup later closes the connections.
      /// </summary>
      public pwfinternalupdateserverpreference( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfinternalupdateserverpreference( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the row buffers and the
      /// provider that the cursors use.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV14WFPrefValue = aP1_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the arguments and hands the run to SubmitImpl instead of calling initialize and
      /// ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV14WFPrefValue = aP1_WFPrefValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00HT2 */
         pr_default.execute(0, new Object[] {AV12WFPrefId});
         // The loop stops on status 101, and the unconditional break at its end limits the work to
         // the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00HT2_A85WFPrefId[0];
            A83WFPrefValue = P00HT2_A83WFPrefValue[0];
            A758WFPrefPro = P00HT2_A758WFPrefPro[0];
            A755WFPrefEnb = P00HT2_A755WFPrefEnb[0];
            A750WFPrefType = P00HT2_A750WFPrefType[0];
            // The new value replaces the fetched one, so cursor 2 receives it together with the
            // key.
            A83WFPrefValue = AV14WFPrefValue;
            // Kept outside the row fields so that the decision after close(0) can still read it;
            // it stays empty when no row was read, which skips pwfproprefchange.
            AV19WFPrefPro = A758WFPrefPro;
            if ( ( StringUtil.StrCmp(A750WFPrefType, "U") == 0 ) && ( StringUtil.StrCmp(A755WFPrefEnb, "N") == 0 ) )
            {
               /* Using cursor P00HT3 */
               pr_default.execute(1, new Object[] {A85WFPrefId});
               pr_default.close(1);
               // Marks WFUsrPref as changed in the smart cache so cached reads of it are
               // refreshed; WFPref is marked the same way after cursor 2.
               pr_default.SmartCacheProvider.SetUpdated("WFUsrPref") ;
            }
            /* Using cursor P00HT4 */
            pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Both called procedures receive the caller's original id and value, not the row fields.
         if ( StringUtil.StrCmp(AV19WFPrefPro, "Y") == 0 )
         {
            new pwfproprefchange(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
         }
         new pwfpropagatepreferencevisibility(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
         cleanup();
      }

      /// <summary>
      /// Closes every cursor, closes connections only when this instance owns the context, then
      /// ends the program run.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each single-element array is the buffer the provider fills for the current row of cursor
      /// 0; cursors 1 and 2 get empty buffer sets because they return no columns.
      /// </summary>
      public override void initialize( )
      {
         P00HT2_A85WFPrefId = new short[1] ;
         P00HT2_A83WFPrefValue = new string[] {""} ;
         P00HT2_A758WFPrefPro = new string[] {""} ;
         P00HT2_A755WFPrefEnb = new string[] {""} ;
         P00HT2_A750WFPrefType = new string[] {""} ;
         A83WFPrefValue = "";
         A758WFPrefPro = "";
         A755WFPrefEnb = "";
         A750WFPrefType = "";
         AV19WFPrefPro = "";
         pr_default = new DataStoreProvider(context, new pwfinternalupdateserverpreference__default(),
            new Object[][] {
                new Object[] {
               P00HT2_A85WFPrefId, P00HT2_A83WFPrefValue, P00HT2_A758WFPrefPro, P00HT2_A755WFPrefEnb, P00HT2_A750WFPrefType
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Static, so each configuration lookup is shared by all instances of this class and, once
      /// set, is not read again.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV12WFPrefId ;
      private short A85WFPrefId ;
      private string A758WFPrefPro ;
      private string A755WFPrefEnb ;
      private string A750WFPrefType ;
      private string AV19WFPrefPro ;
      private string AV14WFPrefValue ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00HT2_A85WFPrefId ;
      private string[] P00HT2_A83WFPrefValue ;
      private string[] P00HT2_A758WFPrefPro ;
      private string[] P00HT2_A755WFPrefEnb ;
      private string[] P00HT2_A750WFPrefType ;
   }

}
