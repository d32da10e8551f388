/*
 * Applies a per-user preference step for a session. pwfcsh first turns the session handle into a
 * user code and an error number; if the error is above zero, the procedure stops without touching
 * the database. Otherwise it runs the first cursor of pwfgetusrprefdef__default with the user code
 * and preference id. It then marks WFUsrPref as updated in the smart cache, so cached reads of
 * that table are refreshed, and commits the data stores.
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
   public class pwfgetusrprefdef : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; both the GAM store and the configured GXflow store
      /// are looked up before IsMain is set.
      /// </summary>
      public pwfgetusrprefdef( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves its connections open at cleanup.
      /// </summary>
      public pwfgetusrprefdef( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The inputs go into fields first, because initialize and executePrivate read them from
      /// there.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV9WFPrefId = aP1_WFPrefId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Submits a new instance that carries copies of both inputs and this context's submit
      /// configuration.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId )
      {
         pwfgetusrprefdef objpwfgetusrprefdef;
         objpwfgetusrprefdef = new pwfgetusrprefdef();
         objpwfgetusrprefdef.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfgetusrprefdef.AV9WFPrefId = aP1_WFPrefId;
         objpwfgetusrprefdef.context.SetSubmitInitialConfig(context);
         objpwfgetusrprefdef.initialize();
         Submit( executePrivateCatch,objpwfgetusrprefdef);
      }

      /// <summary>
      /// Logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetusrprefdef)stateInfo).executePrivate();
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
         // A positive error from pwfcsh ends the run after cleanup, with no cursor, cache change
         // or commit.
         if ( ( AV12WFError > 0 ) )
         {
            cleanup();
            return  ;
         }
         // Parameters are positional: the user code first, then the preference id.
         pr_default.execute(0, new Object[] {AV8WFUsrCod, AV9WFPrefId});
         pr_default.close(0);
         // The cache is marked as updated before the commit.
         dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
         context.CommitDataStores("pwfgetusrprefdef",pr_default);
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
      /// Must run before executePrivate, because pr_default is created here. The single empty inner
      /// array is the result buffer list for cursor 0, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV8WFUsrCod = "";
         pr_gam = new DataStoreProvider(context, new pwfgetusrprefdef__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetusrprefdef__default(),
            new Object[][]{
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9WFPrefId ;
      private short AV12WFError ;
      private string AV11WFUsrSH ;
      private string AV8WFUsrCod ;
      /// <summary>
      /// dsDefault is the store whose smart cache gets marked as updated.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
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
