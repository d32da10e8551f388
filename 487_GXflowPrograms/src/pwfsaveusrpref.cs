/*
 * Saves one user's value for a preference and inserts the row when it is missing. After resolving
 * the session handle to a user code through pwfcsh, it first tries an UPDATE of WFUsrPref. Only
 * when no row matched does it read the WFPref row for the preference id and insert a WFUsrPref row
 * that carries that row's scope. It then reloads the user's settings cache with
 * pwfloadusersettingscache and commits. Cursor indexes 0, 1 and 2 are the update, the WFPref read
 * and the insert defined in pwfsaveusrpref__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GXflow.Programs {
   public class pwfsaveusrpref : GXProcedure
   {
      public pwfsaveusrpref( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfsaveusrpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The three inputs go into fields before initialize and executePrivate read them.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFUsrPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV9WFPrefId = aP1_WFPrefId;
         this.AV10WFUsrPrefValue = aP2_WFUsrPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Submits a new instance that carries copies of all three inputs and this context's submit
      /// configuration.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFUsrPrefValue )
      {
         pwfsaveusrpref objpwfsaveusrpref;
         objpwfsaveusrpref = new pwfsaveusrpref();
         objpwfsaveusrpref.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfsaveusrpref.AV9WFPrefId = aP1_WFPrefId;
         objpwfsaveusrpref.AV10WFUsrPrefValue = aP2_WFUsrPrefValue;
         objpwfsaveusrpref.context.SetSubmitInitialConfig(context);
         objpwfsaveusrpref.initialize();
         Submit( executePrivateCatch,objpwfsaveusrpref);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsaveusrpref)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new GXflow.Programs.pwfcsh(context ).execute( AV11WFUsrSH, out  AV8WFUsrCod, out  AV12WFError) ;
         // A positive error from pwfcsh ends the run after cleanup, with nothing written or
         // committed.
         if ( ( AV12WFError > 0 ) )
         {
            cleanup();
            return  ;
         }
         // The flag records whether the update matched a row: 0 means none and 1 means at least
         // one.
         AV15GXLvl6 = 0;
         /* Using cursor P00832 */
         pr_default.execute(0, new Object[] {AV10WFUsrPrefValue, AV8WFUsrCod, AV9WFPrefId});
         // 101 is the not-found status, so any other status counts as a match. For example, an
         // existing row for the user and preference 3 sets the flag to 1 and skips the insert.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV15GXLvl6 = 1;
         }
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
         // If the preference id has no WFPref row, the loop body never runs and nothing is
         // inserted, yet the cache reload and the commit still happen.
         if ( AV15GXLvl6 == 0 )
         {
            /* Using cursor P00833 */
            pr_default.execute(1, new Object[] {AV9WFPrefId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // These arrays are the buffers that getResults filled for cursor 1.
               A751WFPrefScope = P00833_A751WFPrefScope[0];
               A85WFPrefId = P00833_A85WFPrefId[0];
               // The W fields keep the values that were read, so they can be put back after the
               // insert.
               W85WFPrefId = A85WFPrefId;
               W85WFPrefId = A85WFPrefId;
               W751WFPrefScope = A751WFPrefScope;
               A80WFUsrCod = AV8WFUsrCod;
               A84WFUsrPrefValue = AV10WFUsrPrefValue;
               /* Using cursor P00834 */
               pr_default.execute(2, new Object[] {A80WFUsrCod, A85WFPrefId, A84WFUsrPrefValue, A751WFPrefScope});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
               // Status 1 from the insert sets Gx_err to 1 and the GXM_noupdate message; any other
               // status clears both.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A85WFPrefId = W85WFPrefId;
               A751WFPrefScope = W751WFPrefScope;
               A85WFPrefId = W85WFPrefId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         // The cache reload runs before the commit, on the same context.
         new GXflow.Programs.pwfloadusersettingscache(context ).execute(  AV8WFUsrCod) ;
         context.CommitDataStores("pwfsaveusrpref",pr_default);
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
      /// Must run before executePrivate. The result buffer list has one entry per cursor, and only
      /// cursor 1's entry holds arrays, because only that cursor returns columns; these must be the
      /// same array objects the loop reads.
      /// </summary>
      public override void initialize( )
      {
         AV8WFUsrCod = "";
         A84WFUsrPrefValue = "";
         scmdbuf = "";
         P00833_A751WFPrefScope = new string[] {""} ;
         P00833_A85WFPrefId = new short[1] ;
         A751WFPrefScope = "";
         W751WFPrefScope = "";
         A80WFUsrCod = "";
         Gx_emsg = "";
         pr_gam = new DataStoreProvider(context, new pwfsaveusrpref__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsaveusrpref__default(),
            new Object[][]{
                new Object[] {
               }
               , new Object[] {
               P00833_A751WFPrefScope, P00833_A85WFPrefId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9WFPrefId ;
      private short AV12WFError ;
      /// <summary>
      /// Set by executePrivate to show whether the update found a row.
      /// </summary>
      private short AV15GXLvl6 ;
      private short A85WFPrefId ;
      private short W85WFPrefId ;
      private int GX_INS164 ;
      private string AV10WFUsrPrefValue ;
      private string A84WFUsrPrefValue ;
      private string scmdbuf ;
      private string A751WFPrefScope ;
      private string W751WFPrefScope ;
      private string Gx_emsg ;
      private string AV11WFUsrSH ;
      private string AV8WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00833_A751WFPrefScope ;
      private short[] P00833_A85WFPrefId ;
      private IDataStoreProvider pr_gam ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
